/*
 * Drives whole install and uninstall runs against the real registry, a real desktop shortcut and a
 * temporary folder tree, and checks them through the progress events the service publishes. Each
 * event is logged as name:percent, so a test can assert both which stage was reached and at what
 * percent it stopped. The constructor must run before any service call, since it points
 * ProgramData at the temporary tree and subscribes the handlers; Dispose undoes both and removes
 * the registry keys and the shortcut a run may have made. The uninstall tests depend on the file
 * list that the install writes under ProgramData.
 */
using AlneVel.Core.Commons;
using AlneVel.Core.Model;
using AlneVel.Core.Service;
using AlneVel.Core.Utils;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Xunit;

namespace Tests.AlneVel
{
    /// <summary>
    /// Install and uninstall through InstallProcessService as the install panel calls them, under a
    /// ProgramData folder of the test's own. One class, so that the tests sharing the registry,
    /// the event bus and the desktop shortcut never run in parallel.
    /// </summary>
    public class InstallProcessServiceTests : IDisposable
    {
        /// <summary>
        /// Relative to HKEY_LOCAL_MACHINE; the product key name is appended to it when cleaning up.
        /// </summary>
        private const string UninstallKey = @"Software\Microsoft\Windows\CurrentVersion\Uninstall\";

        /// <summary>
        /// A fresh random folder for each test instance, so runs never see each other's files.
        /// </summary>
        private readonly string _Root = Path.Combine(Path.GetTempPath(), "alnevel-" + Path.GetRandomFileName());
        private readonly List<string> _Events = new List<string>();
        /// <summary>
        /// Handlers are kept by event name so Dispose can unsubscribe the very delegates that were
        /// subscribed; a new lambda would not match them.
        /// </summary>
        private readonly Dictionary<string, Action<ModelData>> _Handlers = new Dictionary<string, Action<ModelData>>();
        private readonly string _ProgramData = Environment.GetEnvironmentVariable("ProgramData");

        public InstallProcessServiceTests()
        {
            Directory.CreateDirectory(_Root);
            // Redirects ProgramData for this process, so everything the service writes there lands
            // under _Root. The old value is kept in _ProgramData so Dispose can restore it.
            Environment.SetEnvironmentVariable("ProgramData", Path.Combine(_Root, "ProgramData"));
            foreach (var name in new[] { EventDefine.install_process_start, EventDefine.install_process_doing, EventDefine.install_process_done, EventDefine.install_process_fail,
                EventDefine.uninstall_process_start, EventDefine.uninstall_process_doing, EventDefine.uninstall_process_done, EventDefine.uninstall_process_fail })
            {
                // Captures the loop variable name. In C# 5 and later each foreach iteration has
                // its own copy, so each handler logs its own event name.
                _Handlers[name] = data => _Events.Add(name + ":" + data.Percent);
                EventBusService.Instance.Subscribe(name, _Handlers[name]);
            }
        }

        public void Dispose()
        {
            foreach (var handler in _Handlers) EventBusService.Instance.Unsubscribe(handler.Key, handler.Value);
            // The false argument keeps the delete quiet when a test never created the key.
            Registry.LocalMachine.DeleteSubKeyTree(UninstallKey + InstallInfoDefine.menuNameTwo, false);
            Registry.ClassesRoot.DeleteSubKeyTree(InstallInfoDefine.menuNameTwo, false);
            WshHelper.CleanLnk();
            Environment.SetEnvironmentVariable("ProgramData", _ProgramData);
            Directory.Delete(_Root, true);
        }

        /// <summary>
        /// Zip entry paths in the layout the installer reads. The first two segments of each path
        /// decide where the file is installed, as Target below mirrors.
        /// </summary>
        private static readonly string[] Sources =
        {
            "Application/TornetixMaster/TornetixMaster.exe", "Application/TornetixMaster/assets/logo.txt",
            "ProgramData/Addins/2024/Tornetix.addin", "ProgramData/NwPlugins/Tornetix.Nw.dll", "ProgramData/TornetixMaster/Tornetix.Vsto.dll",
        };

        /// <summary>
        /// Builds setup/Source.zip, writing each entry's own path as its text so that any installed
        /// file can be matched back to its entry by content. Returns the setup folder, which is
        /// what InstallProcessStart takes.
        /// </summary>
        private string WriteSourceZip()
        {
            var basePath = Path.Combine(_Root, "setup");
            Directory.CreateDirectory(basePath);
            using (var zip = ZipFile.Open(Path.Combine(basePath, "Source.zip"), ZipArchiveMode.Create))
            {
                foreach (var name in Sources)
                    using (var writer = new StreamWriter(zip.CreateEntry(name).Open()))
                        writer.Write(name);
            }
            return basePath;
        }

        /// <summary>
        /// Expected install path for a zip entry: the first two segments choose a base folder and
        /// the remaining segments are appended. For example, ProgramData/Addins/2024/Tornetix.addin
        /// maps to programData/Autodesk/Revit/Addins/2024/Tornetix.addin, while
        /// ProgramData/TornetixMaster/Tornetix.Vsto.dll falls to the default and maps to
        /// programData/TornetixMaster/Tornetix.Vsto.dll.
        /// </summary>
        private static string Target(string programData, string target, string source)
        {
            var parts = source.Split('/');
            switch (parts[0] + "/" + parts[1])
            {
                case "Application/TornetixMaster": return Path.Combine(new[] { target }.Concat(parts.Skip(2)).ToArray());
                case "ProgramData/Addins": return Path.Combine(new[] { programData, "Autodesk", "Revit", "Addins" }.Concat(parts.Skip(2)).ToArray());
                case "ProgramData/NwPlugins": return Path.Combine(new[] { programData, "Autodesk", "Navisworks", "Plugins" }.Concat(parts.Skip(2)).ToArray());
                default: return Path.Combine(new[] { programData, "TornetixMaster" }.Concat(parts.Skip(2)).ToArray());
            }
        }

        [Fact]
        public void InstallThenUninstall()
        {
            var basePath = WriteSourceZip();
            var target = Path.Combine(_Root, "Program Files", "TornetixMaster");
            var programData = Path.Combine(_Root, "ProgramData");

            // The assertions follow with no wait, so the test expects the whole install, events
            // included, to finish before this call returns.
            InstallProcessService.Instance.InstallProcessStart(basePath, target);

            Assert.Equal(EventDefine.install_process_start + ":0", _Events.First());
            Assert.Equal(EventDefine.install_process_done + ":100", _Events.Last());
            Assert.DoesNotContain(_Events, e => e.StartsWith(EventDefine.install_process_fail));
            var installed = Sources.Select(s => Target(programData, target, s)).ToArray();
            // Each installed file must hold the path of the entry it came from, as WriteSourceZip
            // wrote it.
            Assert.All(installed, path => Assert.Equal(Sources[Array.IndexOf(installed, path)], File.ReadAllText(path)));
            // The install removes both the zip and the Source folder it was unpacked into.
            Assert.False(File.Exists(Path.Combine(basePath, "Source.zip")));
            Assert.False(Directory.Exists(Path.Combine(basePath, "Source")));

            // The file list under ProgramData/TornetixMaster/Cache records the installed files and
            // the registry keys, which are what the uninstall below removes.
            var fileList = JsonHelper.Deserialize<InstallfileListEntity>(File.ReadAllText(Path.Combine(programData, "TornetixMaster", "Cache", "fileList.conf")));
            Assert.Equal(installed.OrderBy(p => p), fileList.FileList.OrderBy(p => p));
            Assert.Equal(new[] { InstallInfoDefine.menuNameTwo }, fileList.RegeditUninstall);
            Assert.Equal(new[] { InstallInfoDefine.menuNameTwo }, fileList.RegeditClassesRoot);

            var entry = RegistryKeyUtil.ReadInstallTornetixMasterTwo();
            Assert.Equal(target, entry.InstallLocation);
            Assert.Equal("1.1.0.0", entry.DisplayVersion);
            Assert.EndsWith("AlneVel.exe\" \"-uninstall\"", entry.UninstallString);
            // Only the second-generation entry is written; no first-generation entry appears.
            Assert.Null(RegistryKeyUtil.ReadInstallTornetixMasterOne());
            using (var command = Registry.ClassesRoot.OpenSubKey(InstallInfoDefine.menuNameTwo + @"\shell\open\command"))
                Assert.Contains("TornetixMaster.exe", (string)command.GetValue(""));
            Assert.Contains("TornetixMaster.exe", File.ReadAllText(WshHelper.LnkPath));

            // Cleared so that First and Last below see only the uninstall's events.
            _Events.Clear();
            InstallProcessService.Instance.UninstallProcessStart();

            Assert.Equal(EventDefine.uninstall_process_start + ":0", _Events.First());
            Assert.Equal(EventDefine.uninstall_process_done + ":100", _Events.Last());
            Assert.All(installed, path => Assert.False(File.Exists(path)));
            // The target folder goes too, not only the files that were listed.
            Assert.False(Directory.Exists(target));
            Assert.Null(RegistryKeyUtil.ReadInstallTornetixMasterTwo());
            Assert.Null(Registry.ClassesRoot.OpenSubKey(InstallInfoDefine.menuNameTwo));
            Assert.False(File.Exists(WshHelper.LnkPath));
        }

        [Fact]
        public void UninstallWithNoEntryIsDoneAtOnce()
        {
            InstallProcessService.Instance.UninstallProcessStart();
            // With no registry entry there is nothing to remove, so the only event is done at 100,
            // with no start event before it.
            Assert.Equal(new[] { EventDefine.uninstall_process_done + ":100" }, _Events);
        }

        [Fact]
        public void UninstallWithoutAReadableFileList()
        {
            var target = Path.Combine(_Root, "target");
            Directory.CreateDirectory(target);
            var entry = new TornetixInstallInfoEntity { RegistryKeyNodeName = InstallInfoDefine.menuNameTwo, InstallLocation = target, UninstallExePath = Path.Combine(target, "AlneVel.exe"), InstallerVersion = InstallInfoDefine.安装程序版本_二代 };
            RegistryKeyUtil.RegisteUninstallInfo(entry);

            // No file list: the folder and the entry still go, and the uninstall is done.
            InstallProcessService.Instance.UninstallProcessStart();
            // On this path the done event comes at 10 percent, not 100.
            Assert.Equal(EventDefine.uninstall_process_done + ":10", _Events.Last());
            Assert.False(Directory.Exists(target));
            Assert.Null(RegistryKeyUtil.ReadInstallTornetixMasterTwo());

            // A broken file list fails the uninstall, and says so.
            RegistryKeyUtil.RegisteUninstallInfo(entry);
            // A lone brace is not valid JSON, so the list exists but cannot be read; the uninstall
            // then fails at 0 percent.
            FileAccessHelper.WriteTxtFile("{", Path.Combine(_Root, "ProgramData", "TornetixMaster", "Cache", "fileList.conf"));
            _Events.Clear();
            InstallProcessService.Instance.UninstallProcessStart();
            Assert.Equal(EventDefine.uninstall_process_fail + ":0", _Events.Last());
        }

        [Fact]
        public void InstallWithoutSourceZipFails()
        {
            InstallProcessService.Instance.InstallProcessStart(Path.Combine(_Root, "empty"), Path.Combine(_Root, "target"));
            // With no Source.zip in the folder, the run fails at 10 percent and never reports
            // done.
            Assert.Equal(EventDefine.install_process_fail + ":10", _Events.Last());
            Assert.DoesNotContain(_Events, e => e.StartsWith(EventDefine.install_process_done));
        }

        [Fact]
        public void BeforeInstallRunsTheRecordedUninstallerWithUninstallNow()
        {
            // With no recorded entry, the pre-install uninstall step has nothing to run and
            // reports success.
            Assert.True(InstallProcessService.Instance.BeforeInstall_UninstallTwo().ReadIsOk());

            var script = Path.Combine(_Root, "uninstall.sh");
            var output = Path.Combine(_Root, "args.txt");
            // The script writes the arguments it receives to args.txt, so the test can see what
            // the service passed.
            File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > '" + output + "'\n");
            System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
            // Mono starts no quoted path, so the entry names the uninstaller unquoted.
            RegistryKeyUtil.RegisteUninstallInfo(new TornetixInstallInfoEntity
            {
                RegistryKeyNodeName = InstallInfoDefine.menuNameTwo,
                UninstallString = script + " \"-uninstall\"",
                InstallerVersion = InstallInfoDefine.安装程序版本_二代,
            });

            Assert.True(InstallProcessService.Instance.BeforeInstall_UninstallTwo().ReadIsOk());
            // The recorded -uninstall argument is replaced by -uninstallnow. The shell strips the
            // quotes, leaving the bare word.
            Assert.Equal("-uninstallnow", File.ReadAllText(output).Trim());
            // No first-generation entry was written, so that step has nothing to do and reports
            // success.
            Assert.True(InstallProcessService.Instance.BeforeInstall_UninstallOne().ReadIsOk());

            // An uninstaller that is gone fails the step instead of throwing.
            File.Delete(script);
            Assert.False(InstallProcessService.Instance.BeforeInstall_UninstallTwo().ReadIsOk());
        }
    }
}
