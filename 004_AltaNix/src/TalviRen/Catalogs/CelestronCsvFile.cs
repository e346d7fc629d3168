using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace TalviRen.Catalogs
{
    /// <summary>
    /// One deep-sky object of a Celestron object list.
    /// </summary>
    public class CelestronCsvObject
    {
        public int NgcNumber { get; set; }
        public int MessierNumber { get; set; }
        public string CommonName { get; set; }
        public double RaHours { get; set; }
        public double DecDegs { get; set; }

        public bool HasMessierNumber { get { return MessierNumber > 0; } }
        public bool HasCommonName { get { return !string.IsNullOrEmpty(CommonName); } }
    }

    /// <summary>
    /// A deep-sky object list as CSV: a header line, then `NGC,Messier,Common name,RA (hours),Dec
    /// (degs)` per object; an empty Messier field means none.
    /// </summary>
    public class CelestronCsvFile
    {
        public List<CelestronCsvObject> Objects { get; } = new List<CelestronCsvObject>();

        public void Load(string filePath)
        {
            Objects.Clear();
            using (var reader = new StreamReader(filePath))
            {
                foreach (var f in CatalogFile.Read(reader))
                {
                    Objects.Add(new CelestronCsvObject
                    {
                        NgcNumber = int.Parse(f[0], CultureInfo.InvariantCulture),
                        MessierNumber = f[1].Length == 0 ? 0 : int.Parse(f[1], CultureInfo.InvariantCulture),
                        CommonName = f[2],
                        RaHours = double.Parse(f[3], CultureInfo.InvariantCulture),
                        DecDegs = double.Parse(f[4], CultureInfo.InvariantCulture),
                    });
                }
            }
        }
    }
}
