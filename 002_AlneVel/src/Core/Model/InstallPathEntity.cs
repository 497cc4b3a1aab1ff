using AlneVel.Core.Utils;
using System;

namespace AlneVel.Core.Model
{
    /// <summary>
    /// 各种安装路径常量
    /// </summary>
    public class InstallPathEntity
    {

        /// <summary>
        /// 下载资源解压缩路径-总路径 
        /// </summary>
        public String BasePath { get; set; }


        /// <summary>
        /// 下载资源解压缩源文件-压缩包文件路径
        /// </summary>
        public String SourceBaseFile { get { return StringUtil.Combine2(BasePath, "Source.zip", @"\"); } }
        /// <summary>
        /// 下载资源解压缩源文件-压缩目录路径
        /// </summary>
        public String SourceBasePath { get { return StringUtil.Combine2(BasePath, "Source", @"\"); } }

        /// <summary>
        /// Revit 网站下载资源解压缩源文件地址-application
        /// </summary>
        public String InstallPath_Source_Application_TornetixMaster { get { return StringUtil.Combine2(StringUtil.Combine2(SourceBasePath, "Application", @"\"), "TornetixMaster", @"\"); } }

        /// <summary>
        /// Revit网站 解压缩源文件-Addin 根目录
        /// </summary>
        public String InstallPath_Source_ProgramData_Addins_Revit { get { return StringUtil.Combine2(StringUtil.Combine2(SourceBasePath, "ProgramData", @"\"), "Addins", @"\"); } }
         
        /// <summary>
        /// Revit网站 解压缩源文件-TornetixMaster 根目录
        /// </summary>
        public String InstallPath_Source_ProgramData_TornetixMaster { get { return StringUtil.Combine2(StringUtil.Combine2(SourceBasePath, "ProgramData", @"\"), "TornetixMaster", @"\"); } }
        
        /// <summary>
        /// Revit网站 解压缩源文件-Navisworks 配制插件 根目录
        /// </summary>
        public String InstallPath_Source_ProgramData_NwPlugins_Navisworks { get { return StringUtil.Combine2(StringUtil.Combine2(SourceBasePath, "ProgramData", @"\"), "NwPlugins", @"\"); } }


        /// <summary>
        /// 用户选择的目标安装-application 目录
        /// </summary>
        public String TargetPath_Application_TornetixMaster { get;set;  }


        /// <summary>
        /// 目标插件地址-Addin （固定地址）
        /// </summary>
        public String TargetPath_ProgramData_Addins_Revit { get {  return DriverUtil.ProgramData_Addins_Revit; } }

        /// <summary>
        /// 目标地址ProgramData-Tornetix Master
        /// </summary>
        public String TargetPath_ProgramData_TornetixMaster { get { return DriverUtil.PragramData_TornetixMaster; } }

        /// <summary>
        /// 目标地址ProgramData-Navisworks配置插件
        /// </summary>
        public String TargetPath_ProgramData_NwPlugins_Navisworks { get { return DriverUtil.ProgramData_NwPlugins_Navisworks; } }



        /// <summary>
        /// 目标执行文件位置
        /// </summary>
        public String TargetPath_Application_TornetixMaster_Exe { get { return StringUtil.Combine2(TargetPath_Application_TornetixMaster, "TornetixMaster.exe", @"\"); } }
        /// <summary>
        /// 安装记录文件路径（全路径）
        /// </summary>
        public String TargetPath_Application_TornetixMaster_InstallFileList
        {
            get
            {
                // Fixed under PragramData_TornetixMaster_Cache and independent of
                // TargetPath_Application_TornetixMaster. Uninstall can therefore find the list from an
                // InstallPathEntity that carries only the registry InstallLocation.
                return StringUtil.Combine2(DriverUtil.PragramData_TornetixMaster_Cache, "fileList.conf", @"\");
            }

        }
        /// <summary>
        /// 卸载器位置
        /// </summary>
        public String TargetPath_Application_TornetixMaster_UninstallTornetix { get { return StringUtil.Combine2(TargetPath_Application_TornetixMaster, "uninstallbdip", @"\"); } }
        /// <summary>
        /// Uninstaller named by the registry entry: the target folder, then
        /// uninstallbdip\AlneVel.exe. Its UninstallString passes -uninstall, which
        /// UninstallString2Part turns into -uninstallnow when an older install is removed.
        /// </summary>
        public String TargetPath_Application_TornetixMaster_UninstallExe { get { return StringUtil.Combine2(TargetPath_Application_TornetixMaster_UninstallTornetix, "AlneVel.exe", @"\"); } }

    }
}
