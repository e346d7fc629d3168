/*
 * Provides small file-system helpers: creating a directory when it is missing, creating the folder
 * for a file path, replacing characters that are not allowed in a file name, and combining path
 * parts.
 */
using System.IO;
using System.Linq;

namespace TalviRen
{
    public static class PathUtil
    {
        public static void EnsureDirectoryExists(string dir)
        {
            // Path.GetDirectoryName returns null for a root such as C:\, and this check skips that
            // case.
            if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                Directory.CreateDirectory(dir);
        }

        public static void EnsureDirectoryExistsForFile(string filename)
        {
            // Taking the full path first means a bare name like "log.txt" yields the current
            // directory instead of an empty directory name.
            EnsureDirectoryExists(Path.GetDirectoryName(Path.GetFullPath(filename)));
        }

        /// <summary>
        /// Replaces every character that is not allowed in a file name with the replacement ('_').
        /// </summary>
        public static string CreateValidFilename(string name, string replacement = "_")
        {
            // The extra characters are added because GetInvalidFileNameChars varies by platform.
            // For example, "a/b:c" becomes "a_b_c" on every platform.
            var invalid = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
            return string.Concat(name.Select(c => invalid.Contains(c) ? replacement : c.ToString()));
        }

        public static string CombinePaths(params string[] parts)
        {
            return Path.Combine(parts);
        }
    }
}
