using System.Collections.Generic;

namespace TalviRen.Catalogs
{
    /// <summary>
    /// The common names a Celestron hand control gives the bright stars, by designation
    /// (CelestronStarNames.csv).
    /// </summary>
    public static class CelestronStarNames
    {
        private static Dictionary<string, string> _names;

        /// <summary>
        /// Reads the names once; later calls do nothing.
        /// </summary>
        public static void Load()
        {
            if (_names != null)
                return;
            var names = new Dictionary<string, string>();
            foreach (var f in CatalogFile.ReadEmbedded("CelestronStarNames.csv"))
                names[f[0]] = f[1];
            _names = names;
        }

        /// <summary>
        /// The common name of a designation ("Alp CMa" gives "Sirius"), or null.
        /// </summary>
        public static string GetName(string designation)
        {
            Load();
            string name;
            return _names.TryGetValue(designation, out name) ? name : null;
        }
    }
}
