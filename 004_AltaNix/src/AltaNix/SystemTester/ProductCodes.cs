/*
 * Holds a fixed set of product codes as properties of one shared instance, each pairing a code
 * with a display name. All returns them in a fixed order. ToString gives text such as "L350 (L-350
 * mount)" for showing in lists like combo boxes.
 */
using System.Collections.Generic;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// The mounts a system test can be for; the tester's configuration check expects each one's
    /// drive settings.
    /// </summary>
    class ProductCodes
    {
        public class ProductCode
        {
            public ProductCode(string code, string name)
            {
                Code = code;
                Name = name;
            }
            public string Code { get; }
            public string Name { get; }
            public override string ToString() => Code + " (" + Name + ")";
        }

        public static ProductCodes Instance { get; } = new ProductCodes();

        public ProductCode L350 { get; } = new ProductCode("L350", "L-350 mount");
        public ProductCode L500 { get; } = new ProductCode("L500", "L-500 mount");
        public ProductCode L600 { get; } = new ProductCode("L600", "L-600 mount");
        public ProductCode T600 { get; } = new ProductCode("T600", "T-600 mount");
        public ProductCode PW700 { get; } = new ProductCode("PW700", "PW-700 mount");
        public ProductCode PW1000 { get; } = new ProductCode("PW1000", "PW-1000 mount");

        /// <summary>
        /// A new array is built on each call, but within one ProductCodes instance it holds the
        /// same ProductCode objects every time, so reference comparison works.
        /// </summary>
        public IEnumerable<ProductCode> All => new[] { L350, L500, L600, T600, PW700, PW1000 };
    }
}
