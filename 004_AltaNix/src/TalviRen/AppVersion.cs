using System.Globalization;
using System.IO;
using System.Reflection;

namespace TalviRen
{
    public static class AppVersion
    {
        /// <summary>
        /// When the program's assembly was built (the time its file was written), local time.
        /// </summary>
        public static string BuildDateTimeString
        {
            get
            {
                var file = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).Location;
                return File.GetLastWriteTime(file).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
            }
        }
    }
}
