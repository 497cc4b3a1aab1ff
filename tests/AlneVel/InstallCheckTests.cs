/*
 * Tests for the install check: a background task that watches running processes for Revit, the
 * CheckProcessEntity that turns process names into a message, and the uninstall-entry parsing of
 * TornetixInstallInfoEntity. The first test needs a Unix host, since it copies /bin/sleep and runs
 * chmod. The task is a singleton, so the test stops it in a finally block and leaves no watcher
 * running for later tests.
 */
using AlneVel.Core.Model;
using AlneVel.Core.Task;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests.AlneVel
{
    public class InstallCheckTests
    {
        [Fact]
        public void CheckFindsARunningRevitAndStopsWhenTold()
        {
            var folder = Path.Combine(Path.GetTempPath(), "check-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            var revit = Path.Combine(folder, "revit");
            // A copy of sleep named revit gives the check a process it should take for Revit
            // without Revit being present. It sleeps 30 seconds, well past the 5-second poll
            // below.
            File.Copy("/bin/sleep", revit);
            Process.Start("chmod", "+x " + revit).WaitForExit();
            using (var process = Process.Start(revit, "30"))
            {
                var task = InstallCheckTask.Instance;
                try
                {
                    task.StartTask();
                    var found = false;
                    // Polls up to 50 times at 100 ms, about 5 seconds. Each read of HasRevitExe is
                    // made under a lock on the entity, so it does not interleave with code that
                    // holds the same lock.
                    for (var i = 0; i < 50 && !found; i++)
                    {
                        Thread.Sleep(100);
                        lock (task.CheckProcessEntity) found = task.CheckProcessEntity.HasRevitExe;
                    }
                    Assert.True(found);
                    Assert.StartsWith("检测到( Revit", task.CheckProcessEntity.ErrorMsg);
                }
                finally
                {
                    task.StopTask();
                    process.Kill();
                    Directory.Delete(folder, true);
                }
                // StopTask has already returned here, so IsRunning is expected to be false at
                // once, with no waiting.
                Assert.False(task.IsRunning);
            }
        }

        [Fact]
        public void CheckProcessEntityRules()
        {
            var check = new CheckProcessEntity();
            Assert.Equal("检测通过！", check.ErrorMsg);
            // CheckProcessName returns the entity, so calls chain. Revit raises the Revit message,
            // while roamer.exe, given with its extension, adds nothing; the bare ROAMER in upper
            // case below does add the Navisworks part.
            check.CheckProcessName("BdipMaster").CheckProcessName("Revit").CheckProcessName("roamer.exe");
            Assert.Equal("检测到( Revit 本地化组件 )正在运行，请先关闭！", check.ErrorMsg);
            check.CheckProcessName("ROAMER");
            Assert.Equal("检测到( Revit Navisworks 本地化组件 )正在运行，请先关闭！", check.ErrorMsg);
            check.HasInstallTwo = true;
            // Reset clears what was found among processes but keeps the HasInstallTwo flag.
            check.Reset();
            Assert.False(check.HasExe);
            Assert.True(check.HasInstallTwo);
        }

        [Fact]
        public void UninstallStringSplitsAtEitherMarker()
        {
            // A recorded uninstall string splits after the closing quote of the executable: the
            // quoted path becomes ExePath and the rest ExeArgs, and both keep their quotes.
            var msi = new TornetixInstallInfoEntity { UninstallString = "\"C:\\old\\unins.exe\" \"/U:C:\\old\\log.xml\"" }.UninstallString2Part();
            Assert.Equal("\"C:\\old\\unins.exe\"", msi.ExePath);
            Assert.Equal("\"/U:C:\\old\\log.xml\"", msi.ExeArgs);

            // With no uninstall string, the entry builds one from UninstallExePath, quoting the
            // path and adding -uninstallnow as the argument.
            var two = new TornetixInstallInfoEntity { UninstallExePath = @"C:\App\uninstallbdip\AlneVel.exe" }.UninstallString2Part();
            Assert.Equal("\"C:\\App\\uninstallbdip\\AlneVel.exe\"", two.ExePath);
            Assert.Equal("\"-uninstallnow\"", two.ExeArgs);

            // An argument marker with no executable before it fails, and so does an entry with
            // nothing set.
            Assert.False(new TornetixInstallInfoEntity { UninstallString = "\"-uninstall\"" }.UninstallString2Part().ReadIsOk());
            Assert.False(new TornetixInstallInfoEntity().UninstallString2Part().ReadIsOk());

            var entry = new TornetixInstallInfoEntity { UninstallExePath = "x" };
            Assert.False(entry.ReadIsInstallerVersionOne());
            // Reading UninstallString has an effect: before the read the entry does not count as
            // version one, and after it it does.
            Assert.NotNull(entry.UninstallString);
            Assert.True(entry.ReadIsInstallerVersionOne());
            // A version string of this form makes the entry count as version two.
            entry.InstallerVersion = "v1.1-0";
            Assert.True(entry.ReadIsInstallerVersionTwo());
        }
    }
}
