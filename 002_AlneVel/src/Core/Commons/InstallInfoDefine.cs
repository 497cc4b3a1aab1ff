/*
 * Fixed text the installer writes and compares: the publisher's details, the second generation's
 * registry node and display name, and the installer version strings that tell the two generations
 * apart.
 */
namespace AlneVel.Core.Commons
{
    public static class InstallInfoDefine
    {
        public const string CompanyName = "Tornetix";

        public const string CompanyUrl = "https://www.tornetix.com/";

        /// <summary>
        /// 2代的注册表节点及显示名称
        /// </summary>
        public const string menuNameTwo = "TornetixMaster";

        /// <summary>
        /// 1代（1.0.5.0版本）安装程序版本为空
        /// </summary>
        public const string 安装程序版本_一代 = "";

        /// <summary>
        /// 2代（1.1.0.0版本）安装程序版本
        /// </summary>
        public const string 安装程序版本_二代 = "v1.1-0";
    }
}
