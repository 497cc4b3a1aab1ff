/*
 * Creates and removes the program's shortcut on the current user's desktop, named after the second
 * generation's menu name. Both methods use the same LnkPath, so CleanLnk finds the file that
 * CreateNewLnk saved.
 */
using AlneVel.Core.Commons;
using IWshRuntimeLibrary;
using System;
using System.IO;

namespace AlneVel.Core.Utils
{
    /// <summary>
    /// The program's desktop shortcut.
    /// </summary>
    public static class WshHelper
    {
        public static string LnkPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), InstallInfoDefine.menuNameTwo + ".lnk");

        public static void CreateNewLnk(string exePath, string workingFolder)
        {
            var shell = new WshShell();
            // CreateShortcut only builds the object; nothing is written to disk until Save.
            var shortcut = (IWshShortcut)shell.CreateShortcut(LnkPath);
            shortcut.TargetPath = exePath;
            shortcut.WorkingDirectory = workingFolder;
            shortcut.Save();
        }

        public static void CleanLnk()
        {
            if (System.IO.File.Exists(LnkPath))
                System.IO.File.Delete(LnkPath);
        }
    }
}
