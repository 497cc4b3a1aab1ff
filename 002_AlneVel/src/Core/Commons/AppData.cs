namespace AlneVel.Core.Commons
{
    /// <summary>
    /// What the program was started with.
    /// </summary>
    public static class AppData
    {
        /// <summary>
        /// The first start argument: null, -uninstall or -uninstallnow.
        /// </summary>
        public static string Callby { get; set; }
    }
}
