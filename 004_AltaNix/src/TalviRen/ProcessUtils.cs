using System.Diagnostics;
using System.Windows.Forms;

namespace TalviRen
{
    public static class ProcessUtils
    {
        /// <summary>
        /// Opens a folder in Explorer. Without Explorer there is no file browser to open it in, so
        /// its path is shown instead.
        /// </summary>
        public static void NavigateTo(string path)
        {
            if (Platform.IsWindows)
                Process.Start("explorer.exe", "\"" + path + "\"");
            else
                MessageBox.Show(path, "Folder");
        }
    }
}
