using System;
using System.IO;

namespace AlneVel.Core.Log
{
    public static class LogService
    {
        /// <summary>
        /// The folder of the log files; App.OnStartup sets it.
        /// </summary>
        public static string LogFileSavePath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");

        private static readonly object _Lock = new object();

        /// <summary>
        /// Appends a timestamped line to the day's log file.
        /// </summary>
        public static void Log(string message)
        {
            lock (_Lock)
            {
                var now = DateTime.Now;
                Directory.CreateDirectory(LogFileSavePath);
                File.AppendAllText(Path.Combine(LogFileSavePath, now.ToString("yyyyMMdd") + ".log"),
                    $"{now:yyyy-MM-dd HH:mm:ss} {message}{Environment.NewLine}");
            }
        }
    }
}
