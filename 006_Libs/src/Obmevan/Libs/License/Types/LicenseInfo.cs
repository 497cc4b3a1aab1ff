/*
 * Holds a license report as plain settable properties with no checks between them; unset DateTime
 * properties stay DateTime.MinValue, and Func is a FuncType bit set that may combine several
 * flags.
 */
using System;

namespace Obmevan.Libs.License.Types;

/// <summary>
/// License details as the engine reports them.
/// </summary>
[Serializable]
public class LicenseInfo
{
    public string ProductName { get; set; }
    public Version ProductVersion { get; set; }
    public DateTime ReleaseDate { get; set; }

    public bool IsActivated { get; set; }
    public LicenseMode LicenseMode { get; set; }
    public string LicenseStatus { get; set; }
    public DateTime LicenseExpiration { get; set; }
    public DateTime SubscriptionExpiration { get; set; }

    public string HardwareId { get; set; }
    public string ClientName { get; set; }

    public bool IsTrial { get; set; }

    public FuncType Func { get; set; }
}
