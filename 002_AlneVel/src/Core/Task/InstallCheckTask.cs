/*
 * Polls the running processes on a background thread about every three seconds and records in the
 * shared CheckProcessEntity whether any of them blocks the install. Readers lock that entity, as
 * the loop does, so they see a finished scan. StartTask does nothing when the task is already
 * started, and StopTask does nothing when it is already stopped.
 */
using AlneVel.Core.Model;
using System.Diagnostics;
using System.Threading;

namespace AlneVel.Core.Task
{
    /// <summary>
    /// Checks in the background, every few seconds until stopped, whether a program that blocks
    /// the install is running, and keeps the latest result.
    /// </summary>
    public class InstallCheckTask
    {
        public static InstallCheckTask Instance { get; } = new InstallCheckTask();

        private const int IntervalMilliseconds = 3000;

        private Thread _Thread;
        private ManualResetEvent _Stop;

        /// <summary>
        /// The latest check.
        /// </summary>
        public CheckProcessEntity CheckProcessEntity { get; } = new CheckProcessEntity();

        public bool IsRunning => _Thread != null;

        public void StartTask()
        {
            if (_Thread != null) return;
            _Stop = new ManualResetEvent(false);
            _Thread = new Thread(Run) { IsBackground = true, Name = nameof(InstallCheckTask) };
            _Thread.Start();
        }

        public void StopTask()
        {
            if (_Thread == null) return;
            _Stop.Set();
            _Thread.Join();
            _Thread = null;
        }

        private void Run()
        {
            // The first scan runs at once. WaitOne returns true as soon as StopTask sets the
            // event, which ends the loop without waiting out the interval.
            do
            {
                lock (CheckProcessEntity)
                {
                    CheckProcessEntity.Reset();
                    foreach (var process in Process.GetProcesses())
                    {
                        // Disposing each Process releases its handle right after its name is read.
                        using (process)
                            CheckProcessEntity.CheckProcessName(process.ProcessName);
                    }
                }
            } while (!_Stop.WaitOne(IntervalMilliseconds));
        }
    }
}
