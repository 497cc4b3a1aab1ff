/*
 * Builds the install screen in code and runs an install or, when started with either uninstall
 * argument, an uninstall. A button click hands the work to a thread-pool thread. The services
 * report back through the event bus, and every handler goes through Show, which moves the update
 * onto the panel's dispatcher. The button stays disabled from the click until a done or fail event
 * re-enables it; a failed removal of an old version also re-enables it.
 */
using AlneVel.Core.Commons;
using AlneVel.Core.Model;
using AlneVel.Core.Service;
using AlneVel.Core.Task;
using AlneVel.Core.Utils;
using System;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Button = System.Windows.Controls.Button;
using Orientation = System.Windows.Controls.Orientation;
using ProgressBar = System.Windows.Controls.ProgressBar;
using TextBox = System.Windows.Controls.TextBox;
using UserControl = System.Windows.Controls.UserControl;

namespace AlneVel.UC.Panel
{
    /// <summary>
    /// The install screen: target folder, install (or uninstall) button, progress and status. It
    /// follows the services through the event bus and runs them off the UI thread.
    /// </summary>
    public class InstallPanel : UserControl
    {
        private readonly TextBox _Target = new TextBox { Width = 380, Margin = new Thickness(0, 0, 8, 0) };
        private readonly Button _Browse = new Button { Content = "浏览...", Padding = new Thickness(8, 2, 8, 2) };
        private readonly Button _Action = new Button { Padding = new Thickness(24, 4, 24, 4), Margin = new Thickness(0, 16, 0, 16), HorizontalAlignment = HorizontalAlignment.Left };
        private readonly ProgressBar _Progress = new ProgressBar { Width = 480, Height = 16, Maximum = 100 };
        private readonly TextBlock _Percent = new TextBlock { Margin = new Thickness(0, 4, 0, 0) };
        private readonly TextBlock _Status = new TextBlock { Margin = new Thickness(0, 4, 0, 0), TextWrapping = TextWrapping.Wrap };
        /// <summary>
        /// Uninstall mode hides the folder row and relabels the button. Only -uninstallnow also
        /// starts the uninstall on its own and closes the program when it ends.
        /// </summary>
        private readonly bool _UninstallMode = AppData.Callby == "-uninstall" || AppData.Callby == "-uninstallnow";

        public InstallPanel()
        {
            // For a 32-bit process on 64-bit Windows, SpecialFolder.ProgramFiles is the Program
            // Files (x86) folder.
            _Target.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), InstallInfoDefine.menuNameTwo);
            _Action.Content = _UninstallMode ? "卸载" : "安装";
            _Browse.Click += (sender, e) => Browse();
            _Action.Click += (sender, e) => { if (_UninstallMode) StartUninstall(); else StartInstall(); };

            var folder = new StackPanel { Orientation = Orientation.Horizontal, Visibility = _UninstallMode ? Visibility.Collapsed : Visibility.Visible };
            folder.Children.Add(_Target);
            folder.Children.Add(_Browse);
            var layout = new StackPanel { Margin = new Thickness(24) };
            layout.Children.Add(new TextBlock { Text = InstallInfoDefine.menuNameTwo + (_UninstallMode ? " 卸载" : " 安装"), FontSize = 18, Margin = new Thickness(0, 0, 0, 16) });
            layout.Children.Add(folder);
            layout.Children.Add(_Action);
            layout.Children.Add(_Progress);
            layout.Children.Add(_Percent);
            layout.Children.Add(_Status);
            Content = layout;

            var bus = EventBusService.Instance;
            // The start and doing events of both processes share one handler. It shows the current
            // mode's running text and keeps the button disabled.
            foreach (var name in new[] { EventDefine.install_process_start, EventDefine.install_process_doing, EventDefine.uninstall_process_start, EventDefine.uninstall_process_doing })
                bus.Subscribe(name, data => Show(data, _UninstallMode ? "正在卸载..." : "正在安装..."));
            bus.Subscribe(EventDefine.install_process_done, data => Show(data, "安装完成", true));
            bus.Subscribe(EventDefine.install_process_fail, data => Show(data, "安装失败", true));
            bus.Subscribe(EventDefine.uninstall_process_done, data => Show(data, "卸载完成", true));
            bus.Subscribe(EventDefine.uninstall_process_fail, data => Show(data, "卸载失败", true));

            // The background check runs its first scan at once, so a result is normally in place
            // before the install button is clicked.
            InstallCheckTask.Instance.StartTask();
            // Waiting for Loaded lets the window appear before the uninstall begins.
            if (AppData.Callby == "-uninstallnow")
                Loaded += (sender, e) => StartUninstall();
        }

        private void Browse()
        {
            using (var dialog = new System.Windows.Forms.FolderBrowserDialog { SelectedPath = _Target.Text })
            {
                // The program's folder name is appended to the chosen folder, so choosing D:\Apps
                // installs into a folder of that name under D:\Apps.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    _Target.Text = Path.Combine(dialog.SelectedPath, InstallInfoDefine.menuNameTwo);
            }
        }

        private void StartInstall()
        {
            var check = InstallCheckTask.Instance.CheckProcessEntity;
            // This locks the same entity that the scan loop locks, so the decision reads a
            // finished scan. A blocked install returns here and leaves the button enabled.
            lock (check)
            {
                if (check.HasExe)
                {
                    _Status.Text = check.ErrorMsg;
                    return;
                }
            }
            _Action.IsEnabled = false;
            // The target is read here on the UI thread, because the worker thread must not touch
            // the TextBox.
            var target = _Target.Text;
            ThreadPool.QueueUserWorkItem(state =>
            {
                var service = InstallProcessService.Instance;
                // Both older generations are removed first. The || stops at the first failure, so
                // the second removal runs only after the first has succeeded.
                if (!service.BeforeInstall_UninstallOne().ReadIsOk() || !service.BeforeInstall_UninstallTwo().ReadIsOk())
                {
                    // Null data leaves the progress bar as it is, and finished re-enables the
                    // button so the user can try again.
                    Show(null, "旧版本卸载失败", true);
                    return;
                }
                service.InstallProcessStart(WpfApplicationHelper.ApplicationPath, target);
            });
        }

        private void StartUninstall()
        {
            _Action.IsEnabled = false;
            ThreadPool.QueueUserWorkItem(state => InstallProcessService.Instance.UninstallProcessStart());
        }

        /// <summary>
        /// Shows the progress and the status on the panel's dispatcher. An uninstall started with
        /// -uninstallnow closes the program when done.
        /// </summary>
        private void Show(ModelData data, string status, bool finished = false)
        {
            // Percent is read before queueing, so the UI callback captures only the value. Null
            // data or a null Percent leaves the bar and its label unchanged.
            var percent = data?.Percent;
            Dispatcher.BeginInvoke(new Action(() =>
            {
                if (percent.HasValue)
                {
                    _Progress.Value = percent.Value;
                    _Percent.Text = percent.Value + "%";
                }
                _Status.Text = status;
                _Action.IsEnabled = finished;
                // This runs on the done event and on the fail event alike, so an unattended
                // uninstall exits even after a failure.
                if (finished && _UninstallMode && AppData.Callby == "-uninstallnow")
                    Application.Current.Shutdown();
            }));
        }
    }
}
