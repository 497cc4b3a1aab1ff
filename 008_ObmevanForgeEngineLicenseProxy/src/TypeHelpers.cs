/*
 * Extension methods that convert between the license library's types and this assembly's public
 * types. License info and its two enums go out as proxy types, and config comes in as the
 * library's config type. Both object conversions return null for null input, so callers can chain
 * them without checking first.
 */
using System;
using LicenseInfoImpl = Obmevan.Libs.License.Types.LicenseInfo;
using LicenseConfigImpl = Obmevan.Libs.License.Types.LicenseConfig;

namespace Obmevan.ForgeEngine.LicenseProxy
{
    internal static class TypeHelpers
    {
        public static Types.LicenseInfo ToProxy(this LicenseInfoImpl info)
        {
            if (info == null)
            {
                return null;
            }

            return new Types.LicenseInfo(
                info.ProductName,
                info.ProductVersion,
                info.ReleaseDate,
                info.IsActivated,
                info.LicenseMode.ToProxy(),
                info.LicenseStatus,
                info.LicenseExpiration,
                info.SubscriptionExpiration,
                info.HardwareId,
                info.ClientName,
                info.IsTrial,
                info.Func.ToProxy()
            );
        }

        public static Types.LicenseMode ToProxy(this Libs.License.Types.LicenseMode value)
        {
            // Maps by member name, not by numeric value, ignoring case; a library value whose name
            // has no match here makes Enum.Parse throw.
            return (Types.LicenseMode)Enum.Parse(typeof(Types.LicenseMode), value.ToString(), true);
        }

        public static Types.FuncType ToProxy(this Libs.License.Types.FuncType value)
        {
            // Also maps by name, and Enum.Parse accepts both comma-separated names and numeric
            // text. A combined value therefore still converts, as long as each of its names exists
            // here.
            return (Types.FuncType)Enum.Parse(typeof(Types.FuncType), value.ToString(), true);
        }

        public static LicenseConfigImpl ToImpl(this Types.LicenseConfig info)
        {
            if (info == null)
            {
                return null;
            }

            // Copies exactly these five settings; a config whose TrialDays and IssuerKeyId were
            // never set passes on their -1 defaults.
            return new LicenseConfigImpl
            {
                DisableUsbkey = info.DisableUsbkey,
                DisableTrial = info.DisableTrial,
                TrialDays = info.TrialDays,
                IssuerKeyId = info.IssuerKeyId,
                HaspLibPath = info.HaspLibPath,
            };
        }
    }
}
