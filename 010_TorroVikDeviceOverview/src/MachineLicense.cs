using System;

namespace TorroVik.DeviceOverview
{
    /// <summary>
    /// Represents a license installed on a machine
    /// </summary>
    public class MachineLicense
    {
        /// <summary>
        /// Symbolic DisplayName for UI use
        /// </summary>
        public readonly string DisplayName;

        /// <summary>
        /// Unique LicenseID
        /// </summary>
        public readonly string ID;

        /// <summary>
        /// Source for why the license is there
        /// </summary>
        public readonly LicenseSource Source;

        /// <summary>
        /// Determine the group of the license
        /// </summary>
        public LicenseGroup Group
        {
            get
            {
                // The prefix includes the trailing comma so that, for example, "4,0660" does not
                // count as a welding package; ordinal comparison keeps the match independent of
                // culture.
                if (ID.StartsWith("4,066,", StringComparison.Ordinal))
                {
                    return LicenseGroup.WeldingPackages;
                }

                if (ID.StartsWith("4,067,", StringComparison.Ordinal))
                {
                    return LicenseGroup.Option;
                }

                if (ID.StartsWith("4,068,", StringComparison.Ordinal))
                {
                    return LicenseGroup.CFG_i;
                }

                if (ID.StartsWith("4,069,", StringComparison.Ordinal))
                {
                    return LicenseGroup.DB_i;
                }

                // Unlike the other prefixes this one has no trailing comma, so any ID starting
                // "41,006" matches, including "41,0061,...".
                if (ID.StartsWith("41,006", StringComparison.Ordinal))
                {
                    return LicenseGroup.SpecialCharacteristic;
                }

                // A null ID throws in the first StartsWith call rather than returning Unknown.
                return LicenseGroup.Unknown;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MachineLicense"/> class.
        /// </summary>
        /// <param name="displayName">Symbolic DisplayName for UI use</param>
        /// <param name="id">Unique LicenseID</param>
        /// <param name="source">Source for why the license is there</param>
        public MachineLicense(string displayName, string id, LicenseSource source)
        {
            this.DisplayName = displayName;
            this.ID = id;
            this.Source = source;
        }
    }
}
