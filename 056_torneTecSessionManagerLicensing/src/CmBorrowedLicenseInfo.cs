using System;
using System.Globalization;
using CodeMeter;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// One borrow of a licence, read from an entry of the licence's transfer history.
    /// </summary>
    internal class CmBorrowedLicenseInfo
    {
        internal CmBorrowedLicenseInfo(CmLtHistory historyEntry)
        {
            TransferId = historyEntry.TransferId.ToHexString();
            BorrowDateTime = historyEntry.TransferTime.GetDateTime().ToLocalTime();
            ExpirationDateTime = historyEntry.ExpirationTime.GetDateTime().ToLocalTime();
            ContainerSerial = historyEntry.BoxMask.ToString(CultureInfo.InvariantCulture) + "-" + historyEntry.SerialNumber.ToString(CultureInfo.InvariantCulture);
            IsBorrowed = historyEntry.Status == CmLtHistory.HistoryStatus.CM_LTHISTORY_HISTORY_BORROWED;
            IsReturned = historyEntry.Status == CmLtHistory.HistoryStatus.CM_LTHISTORY_HISTORY_RECEIVED;
        }

        /// <summary>The history entry records the licence as borrowed (still out), or as received back.</summary>
        internal bool IsBorrowed { get; }

        internal bool IsReturned { get; }

        /// <summary>Transfer ID in hex, as <see cref="CmLicenseEntry.TransferId"/>.</summary>
        internal string TransferId { get; }

        internal DateTime BorrowDateTime { get; }

        internal DateTime ExpirationDateTime { get; }

        /// <summary>Serial of the container the licence was borrowed to, as "mask-serial".</summary>
        internal string ContainerSerial { get; }
    }
}
