/*
 * Names the eight progress events that the install and uninstall services publish on the event
 * bus, four per process: start, doing, done and fail. Each value comes from nameof, so the string
 * is the constant's own name; for example, install_process_done holds "install_process_done".
 */
namespace AlneVel.Core.Commons
{
    /// <summary>
    /// The event bus's install and uninstall events.
    /// </summary>
    public static class EventDefine
    {
        public const string install_process_start = nameof(install_process_start);
        public const string install_process_doing = nameof(install_process_doing);
        public const string install_process_done = nameof(install_process_done);
        public const string install_process_fail = nameof(install_process_fail);

        public const string uninstall_process_start = nameof(uninstall_process_start);
        public const string uninstall_process_doing = nameof(uninstall_process_doing);
        public const string uninstall_process_done = nameof(uninstall_process_done);
        public const string uninstall_process_fail = nameof(uninstall_process_fail);
    }
}
