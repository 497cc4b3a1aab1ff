/*
 * Options given to LicenseSessionCLI.Init, copied field by field into the library's config by
 * TypeHelpers.ToImpl.
 */
using System;
using System.Reflection;

namespace Obmevan.ForgeEngine.LicenseProxy.Types
{
    [Serializable]
    [Obfuscation(ApplyToMembers = false)]
    public sealed class LicenseConfig
    {
        /// <summary>
        /// 关闭硬件锁授权
        /// </summary>
        public bool DisableUsbkey { get; set; }
        /// <summary>
        /// 关闭试用授权
        /// </summary>
        public bool DisableTrial { get; set; }
        /// <summary>
        /// Defaults to -1 when not set; IssuerKeyId below uses the same default.
        /// </summary>
        public int TrialDays { get; set; } = -1;

        /// <summary>
        /// 数字签名公钥ID
        /// </summary>
        public long IssuerKeyId { get; set; } = -1;

        /// <summary>
        /// 加密狗库文件地址
        /// </summary>
        public string HaspLibPath { get; set; }
    }
}
