/*
 * Header row for one licensed product: its id, product and name are all the product text, the
 * other fields stay null, and rows compare by name using invariant culture.
 */
using System;

namespace torneTec.Common.Windows.Frame.HelpBackstage
{
    internal class LicenseGroupViewModel : ILicenseInfo, IComparable<LicenseGroupViewModel>
    {
        internal LicenseGroupViewModel(string product)
        {
            Product = product;
            Name = product;
            Id = product;
        }

        public string Id { get; }

        public string Product { get; }

        public string Name { get; }

        public string ShortName { get; }

        public string Status { get; }

        public string LicenseType { get; }

        public string ExpirationDate { get; }

        public int CompareTo(LicenseGroupViewModel other)
        {
            return string.Compare(Name, other?.Name, StringComparison.InvariantCulture);
        }
    }
}
