using AlneVel.Core.Commons;
using AlneVel.Core.Log;
using AlneVel.Core.Utils;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Windows;
using MessageBox = System.Windows.MessageBox;

namespace AlneVel
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            // Relative paths then resolve against the executable's folder, not the folder the
            // process was started from.
            Directory.SetCurrentDirectory(System.Windows.Forms.Application.StartupPath);
            // Log folder is the application path, a backslash, the LogPath setting and a trailing
            // backslash.
            LogService.LogFileSavePath = WpfApplicationHelper.ApplicationPath + @"\" + ConfigurationManager.AppSettings[@"LogPath"] + @"\";
            CheckAdministrator(e.Args.Length > 0 ? e.Args[0] : null);
            if (e.Args != null && e.Args.Length > 0)
            {
                AppData.Callby = e.Args[0];
            }
            base.OnStartup(e);
        }

        /// <summary>
        /// Check if current user is an administrator.
        /// </summary>
        /// <returns>True if the current user is an administrator. Otherwise, false.</returns>
        private bool IsAdministrator()
        {
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            bool result = principal.IsInRole(WindowsBuiltInRole.Administrator);

            return result;
        }

        private bool CheckAdministrator(string args)
        {
            bool bIsAdministrator = IsAdministrator();
            if (!bIsAdministrator)
            {
                // When not elevated, relaunch this executable with the runas verb, which needs
                // UseShellExecute, passing on only the first argument, quoted so that it stays one.
                ProcessStartInfo proc = new ProcessStartInfo(Assembly.GetExecutingAssembly().CodeBase);
                proc.Arguments = args == null ? null : "\"" + args + "\"";
                proc.UseShellExecute = true;
                proc.Verb = "runas";
                try
                {
                    Process.Start(proc);
                }
                catch (Exception)
                {
                    MessageBox.Show("启动失败", "退出", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                finally
                {
                    // Exiting in finally ends this unelevated copy whether the relaunch started,
                    // failed or was declined.
                    Environment.Exit(0);
                }
            }

            // Only reached when elevated, so this is always true.
            return bIsAdministrator;
        }
    }
}
