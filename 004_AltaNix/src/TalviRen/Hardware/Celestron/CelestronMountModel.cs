/*
 * Maps the number a mount's motor controllers report for GET_MODEL to a model name through a fixed
 * table, so an unlisted number still yields a model, named "Unknown", that keeps the reported
 * number.
 */
using System.Linq;

namespace TalviRen.Hardware.Celestron
{
    /// <summary>
    /// A Celestron mount model by the number its motor controllers give for GET_MODEL.
    /// </summary>
    public class CelestronMountModel
    {
        /// <summary>
        /// The numbers have gaps (no 2, 8 or 13), so lookups search the table rather than index it.
        /// </summary>
        private static readonly CelestronMountModel[] _models =
        {
            new CelestronMountModel(1, "GPS Series"),
            new CelestronMountModel(3, "i-Series"),
            new CelestronMountModel(4, "i-Series SE"),
            new CelestronMountModel(5, "CGE"),
            new CelestronMountModel(6, "Advanced GT"),
            new CelestronMountModel(7, "SLT"),
            new CelestronMountModel(9, "CPC"),
            new CelestronMountModel(10, "GT"),
            new CelestronMountModel(11, "4/5 SE"),
            new CelestronMountModel(12, "6/8 SE"),
            new CelestronMountModel(14, "CGEM"),
        };

        public CelestronMountModel(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; }
        public string Name { get; }

        /// <summary>The model with this number, or one named "Unknown".</summary>
        public static CelestronMountModel GetModelById(int id)
        {
            // For example, GetModelById(2) finds no entry and returns a new model with Id 2 and
            // Name "Unknown".
            return _models.FirstOrDefault(m => m.Id == id) ?? new CelestronMountModel(id, "Unknown");
        }
    }
}
