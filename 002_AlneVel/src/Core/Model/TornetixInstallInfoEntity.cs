/*
 * Models the values of one uninstall registry entry. RegistryKeyUtil reads entries into it and
 * writes them from it. Contact, Publisher and CompanyName share the companyName field, and
 * HelpLink and URLInfoAbout default to InstallInfoDefine.CompanyUrl. DisplayIcon and
 * UninstallString are derived on first read from InstallLocation and UninstallExePath when not set
 * directly, and the derived value is then cached. The two ReadIsInstallerVersion checks sort an
 * entry by InstallerVersion. UninstallString2Part splits the uninstall command into an executable
 * and its arguments, so that an older installation can be removed before installing.
 */
using System;

namespace AlneVel.Core.Model
{
    // HKEY_LOCAL_MACHINE\Software\Microsoft\Windows\CurrentVersion\Uninstall\{30b8b57c-4ec6-4347-be5f-eb96fcc2c646}
    public class TornetixInstallInfoEntity
    {
        /// <summary>
        /// 录项名称
        /// </summary>
        public string RegistryKeyNodeName { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Contact { get { return companyName; } }
        /// <summary>
        /// One field backs Contact, Publisher and CompanyName, so setting CompanyName changes all
        /// three.
        /// </summary>
        private string companyName = Commons.InstallInfoDefine.CompanyName;
        private string companyUrl = Commons.InstallInfoDefine.CompanyUrl;
        /// <summary>
        /// 安装路径
        /// </summary>
        public string InstallLocation { get; set; } //string REG_SZ 
        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayName { get; set; }  //string REG_SZ 
        /// <summary>
        /// 展示版本
        /// </summary>
        public string DisplayVersion { get; set; } //string REG_SZ 
        /// <summary>
        /// 帮助链接
        /// </summary>
        public string HelpLink { get { return helpLink; } set { helpLink = value; } }
        private string helpLink = Commons.InstallInfoDefine.CompanyUrl;
        /// <summary>
        /// 不允许修改
        /// </summary>
        public int NoModify { get { return noModify; } set { noModify = value; } } //DWORD 值始终 1 
        /// <summary>
        /// Both flags start at 1 and only change through their setters.
        /// </summary>
        int noModify = 1;
        /// <summary>
        /// 不允许修复
        /// </summary>
        public int NoRepair { get { return noRepair; } set { noRepair = value; } } //DWORD  值始终 1 
        int noRepair = 1;
        /// <summary>
        /// 发布者
        /// </summary>
        public string Publisher { get { return companyName; } } //string REG_SZ 在DisplayName 下
        /// <summary>
        /// 详情跳转链接
        /// </summary>
        public string URLInfoAbout { get { return urlInfoAbout; } set { urlInfoAbout = value; } } //REG_SZ
        private string urlInfoAbout = Commons.InstallInfoDefine.CompanyUrl;

        /// <summary>
        /// 卸载执行程序路径（运行此路径 / 会调用UninstallString）
        /// </summary>
        public string UninstallExePath { get { return uninstallExePath; } set { uninstallExePath = value; } } //REG_SZ 
        /// <summary>
        /// Used both by UninstallExePath and, when uninstallString is empty, to derive
        /// UninstallString.
        /// </summary>
        private string uninstallExePath;


        /// <summary>
        /// 安装程序版本，1代（1.0.5.0版本）为空，2代（1.1.0.0版本）为：v1.1-0
        /// </summary>
        public string InstallerVersion { get ; set ; }


        /// <summary>
        /// 公司名称（不写入注册表） (此代码与Publisher冗余，情况需要写入注册表)
        /// </summary>
        public string CompanyName { get { return companyName; } set { companyName = value; } }
        /// <summary>
        /// 公司网址 (不写入注册表)
        /// </summary>
        public string CompanyUrl { get { return companyUrl; } set { companyUrl = value; } }
        /// <summary>
        /// 显示图标 (REG_SZ =>InstallLocation\assets\icon\logo.ico)
        /// </summary>
        public string DisplayIcon
        {
            get { 
                
                // Derived only while no icon is stored and InstallLocation is set. For
                // InstallLocation D:\App it yields "D:\App\assets\icon\logo.ico" wrapped in double
                // quotes. After the first such read the value stays fixed, even if InstallLocation
                // changes later.
                if(string.IsNullOrEmpty(displayIcon) && !string.IsNullOrEmpty(InstallLocation))
                {
                    displayIcon = "\"" + string.Format(@"{0}\assets\icon\logo.ico", InstallLocation)+ "\"";
                }
                
                return displayIcon; 
            
            }
            set {
                displayIcon = value;
            }
        }
        private string displayIcon;
        /// <summary>
        /// 未编译的软件卸载程序（例如：msiexec /I{{30B8B57C-4EC6-4347-BE5F-EB96FCC2C646}}，如果软件有兼容性则不一定是这样） UninstallExePath + " -uninstall"
        /// </summary>
        public string UninstallString
        {
            get {
                // When nothing was stored, the getter builds the quoted path followed by
                // "-uninstall" in quotes from uninstallExePath and caches it. It returns null if
                // both are empty.
                if (string.IsNullOrEmpty(uninstallString))
                {
                    if (!string.IsNullOrEmpty(uninstallExePath))
                    {
                        uninstallString = "\"" + UninstallExePath + "\" \"-uninstall\"";
                    }

                    return uninstallString;
                }
                else
                {
                    return uninstallString;
                }
            }
            set
            {
                uninstallString = value;
            } 
        }
        private string uninstallString;

        /// <summary>
        /// 判断是否为1代
        /// 
        /// </summary>
        /// <returns></returns>
        public bool ReadIsInstallerVersionOne()
        {
            // True when InstallerVersion is empty or equals 安装程序版本_一代. It reads the
            // uninstallString field and not the property, so a command that has not yet been
            // derived (the property not yet read) counts as empty and makes this false.
            return (string.IsNullOrEmpty(InstallerVersion) || Commons.InstallInfoDefine.安装程序版本_一代.Equals(InstallerVersion)) && !string.IsNullOrEmpty(uninstallString);
        }
        /// <summary>
        /// 判断是否为2代
        /// 
        /// </summary>
        /// <returns></returns>
        public bool ReadIsInstallerVersionTwo()
        {
            // Also reads the raw field, so it needs UninstallString to have been set or read
            // first.
            return Commons.InstallInfoDefine.安装程序版本_二代.Equals(InstallerVersion) && !string.IsNullOrEmpty(uninstallString);
        }
  
        /// <summary>
        /// 将 UninstallString 转换为2代可卸载状态
        /// </summary>
        /// <returns></returns>
        public UninstallStringEntity UninstallString2Part()
        {

            // First looks for a quoted "/U: argument. If that fails, it looks for a quoted
            // "-uninstall argument. Each search splits at the first match: everything before it,
            // trimmed, becomes ExePath, and the rest becomes ExeArgs. A match at index 0 is
            // ignored because the check is > 0. If neither form matches, an entity is returned
            // that ReadIsOk rejects.
            UninstallStringEntity result = new UninstallStringEntity(); 
            string taget = @"""/U:";
            if ( !string.IsNullOrEmpty( UninstallString) && UninstallString.IndexOf(taget) > 0)
            {
                int start = UninstallString.IndexOf(taget);
                result.ExeArgs = UninstallString.Substring(start);
                result.ExePath = UninstallString.Substring(0, start).Trim();
            }

            if (!result.ReadIsOk())
            {
                taget = @"""-uninstall";
                if (!string.IsNullOrEmpty(UninstallString) && UninstallString.IndexOf(taget) > 0)
                {
                    int start = UninstallString.IndexOf(taget);
                    result.ExeArgs = UninstallString.Substring(start);
                    result.ExePath = UninstallString.Substring(0, start).Trim();

                    //修正冲突
                    if (!string.IsNullOrEmpty(result.ExeArgs))
                    {
                        result.ExeArgs = result.ExeArgs.Replace("-uninstall", "-uninstallnow");
                    }


                }
            }


            return result;
        }

    }
}
