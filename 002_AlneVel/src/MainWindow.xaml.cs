/*
 * Handles the main window's custom title-bar actions: minimizing, closing after a yes/no
 * confirmation, and dragging the window by a left-button press anywhere on it.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using MessageBox = System.Windows.MessageBox;
using AlneVel.Core.Commons;
using AlneVel.Core.Log;
using AlneVel.Core.Task;
using AlneVel.Core.Utils;
using AlneVel.UC.Win;
using Button = System.Windows.Controls.Button;
using AlneVel.UC.Panel;

namespace AlneVel
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : BaseWindow
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        #region 自定义窗口样式事件处理
        private void btnMin_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }
        private void btnClose_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("确定要关闭吗？", "退出", MessageBoxButton.YesNo, MessageBoxImage.Information) == MessageBoxResult.Yes)
            {
                // The shared install-check task is stopped only once the user answers Yes;
                // answering No leaves both the task and the window running.
                InstallCheckTask.Instance.StopTask();
                Close();
            }
        }
        /*点击窗口，拖动窗口*/
        private void mainWindow_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // WPF's DragMove throws if the left mouse button is no longer pressed, so any
            // exception is ignored and the window simply stays put.
            try
            {
                DragMove();
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
