/*
 * Holds an uninstall command split into an executable path and an argument string. It is ok only
 * when both are non-empty.
 */
using System;

namespace AlneVel.Core.Model
{
    /// <summary>
    /// 卸载字符串转为执行路径 + 参数 的实体
    /// </summary>
    public class UninstallStringEntity
    {

        public string ExePath { get; set; }
        public string ExeArgs { get; set; }

        public Boolean ReadIsOk()
        {
            return !string.IsNullOrEmpty(ExePath) && !string.IsNullOrEmpty(ExeArgs);
        }
    }
}
