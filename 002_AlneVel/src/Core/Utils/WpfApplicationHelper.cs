using System;

namespace AlneVel.Core.Utils
{
    public static class WpfApplicationHelper
    {
        /// <summary>
        /// The program's own folder, without a trailing separator.
        /// </summary>
        public static string ApplicationPath => AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
    }
}
