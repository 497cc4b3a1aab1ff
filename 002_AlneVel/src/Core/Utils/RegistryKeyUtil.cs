/*
 * Reads, writes and deletes the program's registry entries. These are uninstall entries under
 * HKEY_LOCAL_MACHINE's Uninstall key, accepted per generation by the entity's installer-version
 * check, and a URL protocol handler under HKEY_CLASSES_ROOT. Protocol keys are recorded in the
 * install file list, and CleanInstallRetistInfo deletes only the keys that list names.
 */
using AlneVel.Core.Commons;
using AlneVel.Core.Model;
using Microsoft.Win32;

namespace AlneVel.Core.Utils
{
    public static class RegistryKeyUtil
    {
        /// <summary>
        /// This path is relative to HKEY_LOCAL_MACHINE. In a 32-bit process on 64-bit Windows,
        /// Registry.LocalMachine opens the 32-bit view, so these entries land under WOW6432Node.
        /// </summary>
        private const string UninstallKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall";

        /// <summary>
        /// The first generation's uninstall node (1.0.5.0).
        /// </summary>
        private const string NodeOne = "{30b8b57c-4ec6-4347-be5f-eb96fcc2c646}";

        /// <summary>
        /// The URL protocol the program registers under HKEY_CLASSES_ROOT.
        /// </summary>
        private const string Protocol = InstallInfoDefine.menuNameTwo;

        /// <summary>
        /// The first generation's uninstall entry; null when absent.
        /// </summary>
        public static TornetixInstallInfoEntity ReadInstallTornetixMasterOne()
        {
            var entity = ReadUninstallInfo(NodeOne);
            // A key at the first-generation node counts only when ReadIsInstallerVersionOne also
            // accepts it; otherwise the caller gets null, as if the key were absent.
            return entity != null && entity.ReadIsInstallerVersionOne() ? entity : null;
        }

        /// <summary>
        /// The second generation's uninstall entry; null when absent.
        /// </summary>
        public static TornetixInstallInfoEntity ReadInstallTornetixMasterTwo()
        {
            // The second generation's node name is the same constant that the protocol key uses.
            var entity = ReadUninstallInfo(InstallInfoDefine.menuNameTwo);
            return entity != null && entity.ReadIsInstallerVersionTwo() ? entity : null;
        }

        private static TornetixInstallInfoEntity ReadUninstallInfo(string nodeName)
        {
            // OpenSubKey opens the node read-only and gives null when the node is absent. The key
            // is disposed when the block ends.
            using (var key = Registry.LocalMachine.OpenSubKey(UninstallKey + @"\" + nodeName))
            {
                if (key == null) return null;
                // Each value is read with "as string", so a value that is absent, or stored as
                // another kind such as a DWORD, becomes null.
                return new TornetixInstallInfoEntity
                {
                    RegistryKeyNodeName = nodeName,
                    InstallLocation = key.GetValue("InstallLocation") as string,
                    DisplayName = key.GetValue("DisplayName") as string,
                    DisplayVersion = key.GetValue("DisplayVersion") as string,
                    HelpLink = key.GetValue("HelpLink") as string,
                    URLInfoAbout = key.GetValue("URLInfoAbout") as string,
                    DisplayIcon = key.GetValue("DisplayIcon") as string,
                    UninstallString = key.GetValue("UninstallString") as string,
                    InstallerVersion = key.GetValue("InstallerVersion") as string,
                };
            }
        }

        /// <summary>
        /// Writes the entity under the uninstall key: strings as REG_SZ, NoModify and NoRepair as
        /// DWORD.
        /// </summary>
        public static void RegisteUninstallInfo(TornetixInstallInfoEntity entity)
        {
            // CreateSubKey opens the node and creates it if needed, so registering again updates
            // the existing node in place.
            using (var key = Registry.LocalMachine.CreateSubKey(UninstallKey + @"\" + entity.RegistryKeyNodeName))
            {
                SetString(key, "DisplayName", entity.DisplayName);
                SetString(key, "DisplayVersion", entity.DisplayVersion);
                SetString(key, "InstallLocation", entity.InstallLocation);
                SetString(key, "Publisher", entity.Publisher);
                SetString(key, "Contact", entity.Contact);
                SetString(key, "HelpLink", entity.HelpLink);
                SetString(key, "URLInfoAbout", entity.URLInfoAbout);
                SetString(key, "DisplayIcon", entity.DisplayIcon);
                SetString(key, "UninstallString", entity.UninstallString);
                SetString(key, "InstallerVersion", entity.InstallerVersion);
                key.SetValue("NoModify", entity.NoModify, RegistryValueKind.DWord);
                key.SetValue("NoRepair", entity.NoRepair, RegistryValueKind.DWord);
            }
        }

        private static void SetString(RegistryKey key, string name, string value)
        {
            // A null value is skipped, so an older value of that name stays as it was.
            if (value != null)
                key.SetValue(name, value, RegistryValueKind.String);
        }

        /// <summary>
        /// Registers the program as the handler of its URL protocol and records the key in the
        /// file list.
        /// </summary>
        public static void RegisteWindowsSelfProtocal2(InstallfileListEntity fileList, string exePath)
        {
            using (var key = Registry.ClassesRoot.CreateSubKey(Protocol))
            {
                // The empty "URL Protocol" value is what makes Windows treat this key as a URL
                // scheme.
                key.SetValue("", "URL:" + Protocol + " Protocol");
                key.SetValue("URL Protocol", "");
                // The icon location uses Windows' "path,index" form; index 1 is the executable's
                // second icon resource.
                using (var icon = key.CreateSubKey("DefaultIcon"))
                    icon.SetValue("", "\"" + exePath + "\",1");
                // Quoting keeps paths that contain spaces whole, and Windows puts the invoked URL
                // in place of %1.
                using (var command = key.CreateSubKey(@"shell\open\command"))
                    command.SetValue("", "\"" + exePath + "\" \"%1\"");
            }
            // The Contains check keeps the list free of duplicates when registration runs again.
            if (!fileList.RegeditClassesRoot.Contains(Protocol))
                fileList.RegeditClassesRoot.Add(Protocol);
        }

        /// <summary>
        /// Deletes the keys both lists of the file list name.
        /// </summary>
        public static void CleanInstallRetistInfo(InstallfileListEntity fileList)
        {
            // With false as the second argument, DeleteSubKeyTree skips absent keys instead of
            // throwing, so cleaning twice does no harm.
            foreach (var name in fileList.RegeditClassesRoot)
                Registry.ClassesRoot.DeleteSubKeyTree(name, false);
            foreach (var name in fileList.RegeditUninstall)
                Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + @"\" + name, false);
        }
    }
}
