/*
 * Holds engine license switches as plain properties; TrialDays and IssuerKeyId start at -1 rather
 * than 0, and HaspLibPath starts null.
 */
using System;

namespace Obmevan.Libs.License.Types;

/// <summary>
/// The engine's license settings.
/// </summary>
[Serializable]
public sealed class LicenseConfig
{
    public bool DisableUsbkey { get; set; }
    public bool DisableTrial { get; set; }
    public int TrialDays { get; set; } = -1;
    public long IssuerKeyId { get; set; } = -1;
    public string HaspLibPath { get; set; }
}
