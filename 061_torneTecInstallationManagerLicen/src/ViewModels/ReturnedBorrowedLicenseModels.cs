/*
 * Holds the row models for this licensing view: one shows a returned borrowed license by combining
 * its license view model with the borrow info captured after the return, and one represents a
 * container type. The container type is ordered by its display name and compared for equality by
 * CmActId.
 */
using System;
using System.Collections.Generic;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class ReturnedBorrowedLicenseViewModel
    {
        private readonly CmBorrowedLicenseInfo wrappedItem;
        private readonly LicenseViewModel borrowedLicense;

        internal ReturnedBorrowedLicenseViewModel(LicenseViewModel borrowedLicense, CmBorrowedLicenseInfo wrappedItem)
        {
            this.wrappedItem = wrappedItem;
            this.borrowedLicense = borrowedLicense;
        }

        public string Name { get { return this.borrowedLicense.Name; } }

        public string Id { get { return this.borrowedLicense.Id; } }

        /// <summary>
        /// Shows "n/a" when no borrow info was captured for the license.
        /// </summary>
        public string CmContainer { get { return this.wrappedItem != null ? this.wrappedItem.ContainerSerial : "n/a"; } }

        public string BorrowResultMessage 
        { 
            get 
            { 
                // An Ok result type means success, so no message is shown.
                if (this.borrowedLicense == null || this.borrowedLicense.BorrowResult == null || this.borrowedLicense.BorrowResult.Type == CallResultType.Ok)
                    return string.Empty;

                return this.borrowedLicense.BorrowResult.Message; 
            } 
        }

        /// <summary>
        /// Borrow info takes precedence; the license's own IsReturnedBorrowed flag is used only
        /// when no borrow info exists, and the state defaults to "Not Returned".
        /// </summary>
        public string BorrowReturnState
        {
            get
            {
                var result = "Not Returned";
                if (this.wrappedItem != null)
                {
                    if (this.wrappedItem.IsReturned)
                        result = "Returned";
                }
                else if (this.borrowedLicense != null)
                {
                    if (this.borrowedLicense.IsReturnedBorrowed)
                        result = "Returned";
                }

                return result;
            }
        }
    }

    public class TargetContainerViewModel : IComparable, IEqualityComparer<TargetContainerViewModel>
    {
        private string actId;
        private string name;

        public TargetContainerViewModel(string actId)
        {
            this.actId = actId;
            // The display name is resolved once, at construction, from the id.
            this.name = CmContainer.GetContainerTypeName(actId);
        }

        public string CmActId { get { return this.actId; } }

        public string Name { get { return this.name; } }

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Orders by display name with invariant culture, using the other object's ToString, so any
        /// object type can be compared.
        /// </summary>
        public int CompareTo(object toBeCompared)
        {
            return string.Compare(this.ToString(), toBeCompared.ToString(), StringComparison.InvariantCulture);
        }

        /// <summary>
        /// Equal only when both are non-null and share CmActId; two null arguments are not equal.
        /// </summary>
        public bool Equals(TargetContainerViewModel x, TargetContainerViewModel y)
        {
            return x != null && y != null && x.CmActId == y.CmActId;
        }

        public int GetHashCode(TargetContainerViewModel obj)
        {
            // Matches Equals by hashing only CmActId, with 0 for a null id.
            return obj.CmActId?.GetHashCode() ?? 0;
        }
    }
}
