using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Collections.Generic;

namespace AltaNix.DataAnalyzer
{
    /// <summary>
    /// Input for EnsureAssociationsSet. Args goes between the quoted executable path and the quoted
    /// "%1".
    /// </summary>
    public class FileAssociation
    {
        public string Extension { get; set; }
        public string ProgId { get; set; }
        public string FileTypeDescription { get; set; }
        public string ExecutableFilePath { get; set; }
        public string Args { get; set; }
    }

/// <summary>
/// <see href="http://msdn.microsoft.com/en-us/library/windows/desktop/cc144148.aspx"/>
/// </summary>
public class FileAssociations
{
    // needed so that Explorer windows get refreshed after the registry is updated
    [DllImport("Shell32.dll")]
    private static extern int SHChangeNotify(int eventId, int flags, nint item1, nint item2);
    private const int SHCNE_ASSOCCHANGED = 0x8000000;
    private const int SHCNF_FLUSH = 0x1000;
    /// <summary>
    /// Writes only under HKEY_CURRENT_USER. The shell is notified only when at least one value
    /// actually changed.
    /// </summary>
    public static void EnsureAssociationsSet(params FileAssociation[] associations)
    {
        bool madeChanges = false;
        foreach (var association in associations)
        {
            // |= still runs SetAssociation for every entry; a short-circuit || would skip the rest
            // after the first change.
            madeChanges |= SetAssociation(association.Extension, association.ProgId, association.FileTypeDescription, association.ExecutableFilePath, association.Args);
        }

        if (madeChanges)
        {
            SHChangeNotify(SHCNE_ASSOCCHANGED, SHCNF_FLUSH, IntPtr.Zero, IntPtr.Zero);
        }
    }

    // Add a context menu for certain type extensions, identified by a program id and menu text
    public static void AddContextMenuItemForType(string extension,
                                        string progName,
                                        string menuEntry, string iconPath, string command)
    {
        // command example: $"\"{ExtensionsUtilNetFw.UTIL_PATH}\" \"-s:%1\""
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Classes\SystemFileAssociations\" + extension + @"\shell\" + progName))  // Example: ".r3v", "runconfig", "Edit &plan"
        {
            key.SetValue("", menuEntry);
            if (iconPath != null)
            {
                key.SetValue("Icon", iconPath);
            }
            using (RegistryKey key1 = key.CreateSubKey("command"))
            {
                key1.SetValue("", command);
            }
        }
        // Unlike EnsureAssociationsSet, this notifies the shell every time, whether or not
        // anything changed.
        SHChangeNotify(SHCNE_ASSOCCHANGED, SHCNF_FLUSH, IntPtr.Zero, IntPtr.Zero);

    }

    // Add a context menu to either the background of a folder, the icon of a folder, or both
    public static void AddContextMenuItemForFolders(string progName,
                                    string menuEntry, string iconPath, string command,
                                    bool enableForFolderIcon = true, bool enableForFolderBackground = true)
    {

        // command example: @"""" + path.PLANNER_RUNNER_EXECUTABLE + @""" ""%V"""
        List<string> folderSubkeys = new List<string>()
            ;
        // The icon and background entries use separate registry paths, so each is added only if
        // its flag is set.
        if (enableForFolderIcon)
        { folderSubkeys.Add(@"Software\Classes\Directory\shell\" + progName); }

        if (enableForFolderBackground)
        { folderSubkeys.Add(@"Software\Classes\Directory\Background\shell\" + progName); }

        // Folder entries are written without sending SHChangeNotify.
        foreach (string folder in folderSubkeys)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(folder)) // for right clicking on a folder icon: @"Software\Classes\Directory\shell\..."
                                                                                // for right clicking on the background of the folder: @"Software\Classes\Directory\Background\shell\plan.r3v"
            {
                key.SetValue("", menuEntry);
                if (iconPath != null)
                {
                    key.SetValue("Icon", iconPath);
                }
                using (RegistryKey key1 = key.CreateSubKey("command"))
                {
                    key1.SetValue("", command);
                }
            }
        }
    }

    // Return true if anything was modified (so that the caller knows whether it should broadcast the SHChangeNotify message)
    public static bool SetAssociation(string extension, string progId, string fileTypeDescription, string applicationFilePath, string args)
    {
        bool madeChanges = false;
        // Every step runs, even after an earlier one reports a change, so all four values end up
        // written.
        madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + extension, progId);
        madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + progId, fileTypeDescription);
        madeChanges |= SetKeyValue(@"Software\Classes\" + progId, "DefaultIcon", applicationFilePath);
        // With path C:\a.exe and args -v this writes "C:\a.exe" -v "%1".
        madeChanges |= SetKeyDefaultValue(@"Software\Classes\" + progId + @"\shell\open\command", "\"" + applicationFilePath + "\" " + args + " \"%1\"");
        return madeChanges;
    }

    private static bool SetKeyDefaultValue(string keyPath, string value)
    {
        using (var key = Registry.CurrentUser.CreateSubKey(keyPath))
        {
            // A value that is already equal is not rewritten, so the caller can skip the shell
            // notify. A missing value reads as null and is always written.
            if (key.GetValue(null) as string != value)
            {
                key.SetValue(null, value);
                return true;
            }
        }
        return false;
    }

    private static bool SetKeyValue(string keyPath, string name, string value)
    {
        using (var key = Registry.CurrentUser.CreateSubKey(keyPath))
        {
            if (key.GetValue(name) as string != value)
            {
                key.SetValue(name, value);
                return true;
            }
        }
        return false;
    }
}
}
