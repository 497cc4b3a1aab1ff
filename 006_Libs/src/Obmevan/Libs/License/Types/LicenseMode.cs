using System;

namespace Obmevan.Libs.License.Types;

/// <summary>
/// Names match the proxy's LicenseMode, which converts by name.
/// </summary>
[Serializable]
public enum LicenseMode
{
    None = 0,
    Debug,
    Trial,
    Buildin,
    LicenseFile,
    UsbKey,
    Authenticode,
    AutodeskAccount,
}
