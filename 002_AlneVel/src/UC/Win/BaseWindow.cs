using System.Windows;

namespace AlneVel.UC.Win
{
    /// <summary>
    /// A borderless window: the window draws its own minimise and close buttons and is dragged by
    /// its body.
    /// </summary>
    public class BaseWindow : Window
    {
        public BaseWindow()
        {
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Width = 560;
            Height = 320;
        }
    }
}
