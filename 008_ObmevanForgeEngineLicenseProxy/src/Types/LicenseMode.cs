/*
 * Ways a license can be granted, numbered 0 to 7 in declaration order, starting from None.
 */
using System;

namespace Obmevan.ForgeEngine.LicenseProxy.Types
{
    [Serializable]
    public enum LicenseMode
    {
        None = 0,
        Debug,
        Trial,
        Buildin,
        LicenseFile,

        // sentinel keys
        UsbKey,

        // digital signature
        Authenticode,

        // online
        AutodeskAccount,
    }
}
