/*
 * Grid row for one license, or for the placeholder shown while data loads, with all display texts
 * fixed at construction. A static counter numbers license rows. The placeholder constructor resets
 * it, so each refresh numbers from 1.
 */
using CmnDSLHInformation;
using System;

namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    internal class LicenseInfoViewModel : ILicenseInfo, IComparable<LicenseInfoViewModel>
    {
        private static uint id;

        internal LicenseInfoViewModel(string product)
        {
            Product = product;
            Name = product;
            Id = product;
        }

        internal LicenseInfoViewModel(DSVeproInformation vepro, string product)
        {
            Guard.NotNull(vepro, "vepro");

            Product = product;
            Name = vepro.LongVeproName;
            ShortName = vepro.ShortVeproName;
            // Pre-increment gives the first row after a reset the id "1".
            Id = (++id).ToString();

            // A missing license reads not accessible; an existing one reads used when allocated,
            // else accessible.
            if (vepro.Exists)
            {
                Status = vepro.Allocated ? Resources.LicenseUsed : Resources.LicenseAccessible;
            }
            else
            {
                Status = Resources.LiceseNotAccessible;
            }

            // Both start as the unknown text; limit reasons not listed below keep it.
            ExpirationDate = Resources.LicenseTypeUnknown;
            LicenseType = Resources.LicenseTypeUnknown;
            switch (vepro.DateLimitReason)
            {
                case DateLimitReason.ePermanent:
                    LicenseType = Resources.LicenseTypePermanent;
                    break;

                case DateLimitReason.eRenewal:
                    LicenseType = Resources.LicenseTypeRenewal;
                    break;

                case DateLimitReason.eEvaluation:
                    LicenseType = Resources.LicenseTypeEvaluation;
                    break;

                case DateLimitReason.eBorrow:
                    LicenseType = Resources.LicenseTypeBorrow;
                    break;

                case DateLimitReason.eContract:
                    LicenseType = Resources.LicenseTypeContract;
                    break;
                default:
                    break;
            }

            if (vepro.HasExpirationDate)
            {
                // Fractional days until expiry, negative once expired; {1:0} rounds them, so 3.6
                // shows [4d] and -2.2 shows [-2d].
                double days = (vepro.ExpirationDate - DateTime.Now).TotalDays;
                ExpirationDate = string.Format(
                    System.Globalization.CultureInfo.CurrentCulture,
                    "{0:yyyy-MM-dd HH:mm:ss} [{1:0}d]",
                    vepro.ExpirationDate,
                    days);
            }
        }

        internal LicenseInfoViewModel()
        {
            id = 0u;
            // Status is not set here and stays null.
            Product = Resources.UpdatingLicenseInfosGroup;
            Name = Resources.UpdatingLicenseInfosText;
            ShortName = Resources.UpdatingLicenseInfosText;
            ExpirationDate = Resources.LicenseTypeUnknown;
            LicenseType = Resources.LicenseTypeUnknown;

            Id = Name;
        }

        public string Id { get; }

        public string Product { get; }

        public string Name { get; }

        public string ShortName { get; }

        public string Status { get; }

        public string LicenseType { get; }

        public string ExpirationDate { get; }

        /// <summary>
        /// Orders by Name with invariant culture; a null other has no name and sorts before this
        /// row.
        /// </summary>
        public int CompareTo(LicenseInfoViewModel other)
        {
            return string.Compare(Name, other?.Name, StringComparison.InvariantCulture);
        }
    }
}
