/*
 * Makes a started process drain its redirected output and error streams asynchronously, dropping
 * every line. It returns the same process so calls can chain, and a null process gives null.
 */
using System.Diagnostics;

namespace Obmevan.ForgeEngine.Common.Utils
{
    public static class DummyConsole
    {
        public static Process UseDummyConsole(this Process process)
        {
            if (process == null) return null;

            var startInfo = process.StartInfo;

            //重定向标准输出
            if (startInfo.RedirectStandardOutput)
            {
                // BeginOutputReadLine throws if the process has not been started, so call this
                // only after Start.
                process.BeginOutputReadLine();
                process.OutputDataReceived += (sender, e) =>
                {
                    if (string.IsNullOrWhiteSpace(e.Data)) return;
                };
            }

            //重定向错误输出
            if (startInfo.RedirectStandardError)
            {
                process.BeginErrorReadLine();
                process.ErrorDataReceived += (sender, e) =>
                {
                    if (string.IsNullOrWhiteSpace(e.Data)) return;
                };
            }

            return process;
        }
    }
}
