/*
 * Read-only row for the finish page that pairs the license submitted for return with the borrow
 * info read back afterwards; either part may be null, and the texts fall back to "n/a" or "Not
 * Returned".
 */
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

        public string Name => borrowedLicense.Name;

        public string Id => borrowedLicense.Id;

        public string CmContainer => wrappedItem is not null ? wrappedItem.ContainerSerial : "n/a";

        /// <summary>
        /// Empty on success or when there is no result, so only failures show a message.
        /// </summary>
        public string BorrowResultMessage => borrowedLicense is null || borrowedLicense.BorrowResult is null || borrowedLicense.BorrowResult.Type == SessionManager.Licensing.CallResultType.Success ? string.Empty : borrowedLicense.BorrowResult.Message;

        /// <summary>
        /// The borrow info wins when it is present; the license's own flag is used only when no
        /// borrow info was supplied.
        /// </summary>
        public string BorrowReturnState
        {
            get
            {
                var returnState = "Not Returned";
                if (wrappedItem is not null)
                {
                    if (wrappedItem.IsReturned)
                    {
                        returnState = "Returned";
                    }
                }
                else if (borrowedLicense is not null)
                {
                    if (borrowedLicense.IsReturnedBorrowed)
                    {
                        returnState = "Returned";
                    }
                }

                return returnState;
            }
        }
    }
}
