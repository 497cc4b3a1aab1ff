/*
 * An immutable snapshot of a license's product, activation, expiry, hardware and feature data. It
 * can only be built inside this assembly, by TypeHelpers.ToProxy; callers can read its properties
 * and test feature bits with HasFunc.
 */
using System;
using System.Reflection;

namespace Obmevan.ForgeEngine.LicenseProxy.Types
{
    [Serializable]
    [Obfuscation(ApplyToMembers = false)]
    public class LicenseInfo
    {
        public string ProductName { get; }
        public Version ProductVersion { get; }
        public DateTime ReleaseDate { get; }

        public bool IsActivated { get; }
        public LicenseMode LicenseMode { get; }
        public string LicenseStatus { get; }
        public DateTime LicenseExpiration { get; }
        public DateTime SubscriptionExpiration { get; }

        public string HardwareId { get; }
        public string ClientName { get; }

        public bool IsTrial { get; }

        public FuncType Func { get; }

        /// <summary>
        /// func defaults to None, so a caller that omits it gets no feature bits set.
        /// </summary>
        internal LicenseInfo(
            string productName,
            Version productVersion,
            DateTime releaseDate,
            bool isActivated,
            LicenseMode licenseMode,
            string licenseStatus,
            DateTime licenseExpiration,
            DateTime subscriptionExpiration,
            string hardwareId,
            string clientName,
            bool isTrial,
            FuncType func = FuncType.None
            )
        {
            this.ProductName = productName;
            this.ProductVersion = productVersion;
            this.ReleaseDate = releaseDate;

            this.IsActivated = isActivated;
            this.LicenseMode = licenseMode;
            this.LicenseStatus = licenseStatus;
            this.LicenseExpiration = licenseExpiration;
            this.SubscriptionExpiration = subscriptionExpiration;

            this.HardwareId = hardwareId;
            this.ClientName = clientName;

            this.IsTrial = isTrial;

            this.Func = func;
        }

        /// <summary>
        /// Leaves every property at its default: null strings and version, DateTime.MinValue dates,
        /// false flags, and None for both enums.
        /// </summary>
        internal LicenseInfo()
        {
        }

        public bool HasFunc(FuncType func)
        {
            // Returns true only when every bit of func is present. For example, with Func = 5
            // (Func00 | Func02), asking for 4 gives 4 == 4, true, while asking for 6 gives 4 != 6,
            // false. Passing None always returns true, because any value AND 0 is 0.
            return (this.Func & func) == func;
        }
    }
}
