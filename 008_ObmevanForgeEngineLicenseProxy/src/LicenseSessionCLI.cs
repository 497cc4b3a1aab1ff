/*
 * Wraps a license session from the Dgn.Express layer behind a public class. The static methods
 * forward straight to the implementation. Config objects are converted on the way in and license
 * info on the way out through TypeHelpers. Each instance owns one implementation session, which a
 * constructor creates and Dispose releases. After Dispose the wrapped session is null, so the
 * properties return null or false instead of touching a released object.
 */
using System;
using System.Windows.Forms;

using TypeHelpers = Obmevan.ForgeEngine.LicenseProxy.TypeHelpers;
using LicenseSessionImpl = Obmevan.ForgeEngine.Dgn.Express.LicenseSession;

namespace Obmevan.ForgeEngine.LicenseProxy
{
    public class LicenseSessionCLI : IDisposable
    {
        /// <summary>
        /// The wrapped session: set by a constructor, then disposed and cleared by Dispose, and
        /// null from then on.
        /// </summary>
        private LicenseSessionImpl _Impl;

        #region 静态方法


        public static void Init()
        {
            LicenseSessionImpl.Init();
        }

        public static void Init(Types.LicenseConfig config)
        {
            // A null config is forwarded as null rather than converted, so the implementation
            // receives no config object.
            LicenseSessionImpl.Init(config != null ? TypeHelpers.ToImpl(config) : null);
        }

        /// <summary>
        /// 加载许可证密钥
        /// </summary>
        public static string LoadLicenseKeyFromFile(string filePath)
        {
            return LicenseSessionImpl.LoadLicenseKeyFromFile(filePath);
        }

        /// <summary>
        /// 获取许可证信息
        /// </summary>
        public static Types.LicenseInfo GetLicenseInfo(string clientId = null, string appName = null, string licenseKey = null)
        {
            // Null arguments are passed through unchanged; the implementation decides what
            // defaults they mean.
            var info = LicenseSessionImpl.GetLicenseInfo(clientId, appName, licenseKey);

            // A null result stays null instead of becoming an empty proxy object.
            if (info == null)
            {
                return null;
            }

            return info.ToProxy();
        }

        /// <summary>
        /// 取得硬件标识
        /// </summary>
        public static string GetHardwareId()
        {
            return LicenseSessionImpl.GetHardwareId();
        }

        /// <summary>
        /// 显示许可证对话框
        /// </summary>
        public static bool ShowLicenseDialog(string clientId, string appName, IWin32Window parent, Action<byte[]> deployAction = null)
        {
            return LicenseSessionImpl.ShowLicenseDialog(clientId, appName, parent, deployAction);
        }

        /// <summary>
        /// 显示许可证对话框
        /// </summary>
        public static bool ShowLicenseDialog(string clientId, string appName, string appVersion, IWin32Window parent, Action<byte[]> deployAction = null)
        {
            return LicenseSessionImpl.ShowLicenseDialog(clientId, appName, appVersion, parent, deployAction);
        }

        public static bool ShowLicenseDialog(LicenseSessionCLI session, IWin32Window parent, Action<byte[]> deployAction = null)
        {
            // A null session, or one already disposed, hands the implementation a null session.
            return LicenseSessionImpl.ShowLicenseDialog(session?._Impl, parent, deployAction);
        }

        public static bool ShowTrialDialog(LicenseSessionCLI session, IWin32Window parent)
        {
            return LicenseSessionImpl.ShowTrialDialog(session?._Impl, parent);
        }

        #endregion



        #region 属性
        /// <summary>
        /// Like AppName and AppVersion, this returns null once the session has been disposed.
        /// </summary>
        public string ClientId
        {
            get { return (this._Impl?.ClientId); }
        }
        public string AppName
        {
            get { return (this._Impl?.AppName); }
        }
        public string AppVersion
        {
            get { return (this._Impl?.AppVersion); }
        }

        #endregion

        #region 构造函数

        public LicenseSessionCLI(string clientId, string appName, string licenseKey = null)
        {
            this._Impl = new LicenseSessionImpl(clientId, appName, licenseKey);
        }

        public LicenseSessionCLI(string clientId, string appName, string appVersion, string licenseKey = null)
        {
            this._Impl = new LicenseSessionImpl(clientId, appName, appVersion, licenseKey);
        }


        #endregion

        #region IDisposable

        /// <summary>
        /// Returns false both when the implementation reports the license invalid and when this
        /// session has already been disposed.
        /// </summary>
        public bool IsValid
        {
            get { return (this._Impl?.IsValid ?? false); }
        }

        public bool IsTrial
        {
            get { return (this._Impl?.IsTrial ?? false); }
        }

        /// <summary>
        /// Calling this twice does nothing more: the second call finds _Impl null and skips
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            this._Impl?.Dispose();
            this._Impl = null;
        }

        #endregion
    }
}
