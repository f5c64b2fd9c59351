/*
 * Presents one borrowed license to the UI as read-only strings and flags, combining the source
 * license with up to two borrow records. Name, Id, SourceBorrowCmContainer and BorrowResultMessage
 * come from the source license. ExpirationTime, TransferId, IsReturned, IsBorrowed and BorrowState
 * prefer the CmLicenseEntry when one was given and fall back to the CmBorrowedLicenseInfo, while
 * BorrowTime and CmContainer read only the latter. Missing data gives "n/a", false or "Not
 * Borrowed", and nothing is cached, so each getter reads the wrapped objects on every call.
 */
#pragma warning disable 1591

namespace torneTec.InstallationManager.Licensing.ViewModels {
    using System;
    using System.CodeDom.Compiler;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using torneTec.InstallationManager.ViewModels;
    
    
    /// <summary>
    /// BorrowedLicenseViewModel
    /// </summary>
    public class BorrowedLicenseViewModel {
        /// <summary>
        /// Every getter that reads this field checks it for null first and then returns "n/a" or
        /// false.
        /// </summary>
        private readonly global::torneTec.SessionManager.Licensing.CmBorrowedLicenseInfo wrappedItem;
        
        /// <summary>
        /// Name, Id and SourceBorrowCmContainer read this field directly, so those getters need it
        /// to be non-null. BorrowResultMessage alone tolerates null.
        /// </summary>
        private readonly LicenseViewModel sourceLicense;
        
        /// <summary>
        /// Null when the two-argument constructor is used. Each getter that reads it checks for
        /// null, and when it is set it takes precedence over wrappedItem.
        /// </summary>
        private readonly global::torneTec.SessionManager.Licensing.CmLicenseEntry borrowedLicense;
        
        internal BorrowedLicenseViewModel(LicenseViewModel sourceLicense, global::torneTec.SessionManager.Licensing.CmBorrowedLicenseInfo wrappedItem) {
            this.wrappedItem = wrappedItem;
            this.sourceLicense = sourceLicense;
        }
        
        internal BorrowedLicenseViewModel(LicenseViewModel sourceLicense, global::torneTec.SessionManager.Licensing.CmBorrowedLicenseInfo wrappedItem, global::torneTec.SessionManager.Licensing.CmLicenseEntry borrowedLicense) {
            this.wrappedItem = wrappedItem;
            this.sourceLicense = sourceLicense;
            this.borrowedLicense = borrowedLicense;
        }
        
        /// <summary>
        /// Name
        /// </summary>
        public string Name {
            get {
                return this.sourceLicense.Name;
            }
        }
        
        /// <summary>
        /// Id
        /// </summary>
        public string Id {
            get {
                return this.sourceLicense.Id;
            }
        }
        
        /// <summary>
        /// ExpirationTime
        /// </summary>
        public string ExpirationTime {
            // A present CmLicenseEntry wins even when wrappedItem is also set. The text is the
            // short date, a space, then the long time, both formatted by the current culture.
            get {
                if ((this.borrowedLicense != null)) {
                    return (this.borrowedLicense.BorrowExpirationTime.ToShortDateString() + (" " + this.borrowedLicense.BorrowExpirationTime.ToLongTimeString()));
                }
                else {
                    if ((this.wrappedItem != null)) {
                        return (this.wrappedItem.ExpirationDateTime.ToShortDateString() + (" " + this.wrappedItem.ExpirationDateTime.ToLongTimeString()));
                    }
                    else {
                        return "n/a";
                    }
                }
            }
        }
        
        /// <summary>
        /// BorrowTime
        /// </summary>
        public string BorrowTime {
            // Unlike ExpirationTime, this has no CmLicenseEntry source, so a null wrappedItem
            // gives "n/a" even when borrowedLicense is set.
            get {
                if ((this.wrappedItem != null)) {
                    return (this.wrappedItem.BorrowDateTime.ToShortDateString() + (" " + this.wrappedItem.BorrowDateTime.ToLongTimeString()));
                }
                else {
                    return "n/a";
                }
            }
        }
        
        /// <summary>
        /// CmContainer
        /// </summary>
        public string CmContainer {
            // Gives the container serial of the borrow record, whereas SourceBorrowCmContainer
            // gives the source license's container.
            get {
                if ((this.wrappedItem != null)) {
                    return this.wrappedItem.ContainerSerial;
                }
                else {
                    return "n/a";
                }
            }
        }
        
        /// <summary>
        /// SourceBorrowCmContainer
        /// </summary>
        public string SourceBorrowCmContainer {
            get {
                return this.sourceLicense.CmContainer;
            }
        }
        
        /// <summary>
        /// TransferId
        /// </summary>
        public string TransferId {
            // Uses the same precedence as ExpirationTime: CmLicenseEntry first, then wrappedItem,
            // then "n/a".
            get {
                if ((this.borrowedLicense != null)) {
                    return this.borrowedLicense.TransferId;
                }
                else {
                    if ((this.wrappedItem != null)) {
                        return this.wrappedItem.TransferId;
                    }
                    else {
                        return "n/a";
                    }
                }
            }
        }
        
        /// <summary>
        /// BorrowResultMessage
        /// </summary>
        public string BorrowResultMessage {
            get {
                // An Ok result, a missing result or a missing source license all give an
                // empty string, so only non-informational outcomes show a message.
                if (((this.sourceLicense == null) 
                            || ((this.sourceLicense.BorrowResult == null) 
                            || (this.sourceLicense.BorrowResult.Type == global::torneTec.SessionManager.Licensing.CallResultType.Ok)))) {
                    return string.Empty;
                }
                else {
                    return this.sourceLicense.BorrowResult.Message;
                }
            }
        }
        
        /// <summary>
        /// IsReturned
        /// </summary>
        public bool IsReturned {
            // When a CmLicenseEntry is present, its IsReturnedBorrowed decides alone, whatever
            // wrappedItem says.
            get {
                if ((this.borrowedLicense != null)) {
                    return this.borrowedLicense.IsReturnedBorrowed;
                }
                else {
                    return ((this.wrappedItem != null) 
                                && this.wrappedItem.IsReturned);
                }
            }
        }
        
        /// <summary>
        /// BorrowState
        /// </summary>
        public string BorrowState {
            // Text form of IsBorrowed built from the same checks, so the two must change together.
            // For example, a CmLicenseEntry with IsReturnableBorrowed false gives "Not Borrowed"
            // even when wrappedItem.IsBorrowed is true.
            get {
                string result = "Not Borrowed";
                if ((this.borrowedLicense != null)) {
                    if (this.borrowedLicense.IsReturnableBorrowed) {
                        result = "Borrowed";
                    }
                }
                else {
                    if (((this.wrappedItem != null) 
                                && this.wrappedItem.IsBorrowed)) {
                        result = "Borrowed";
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// IsBorrowed
        /// </summary>
        public bool IsBorrowed {
            // With a CmLicenseEntry present, the result is its IsReturnableBorrowed flag.
            get {
                if ((this.borrowedLicense != null)) {
                    return this.borrowedLicense.IsReturnableBorrowed;
                }
                else {
                    return ((this.wrappedItem != null) 
                                && this.wrappedItem.IsBorrowed);
                }
            }
        }
    }
}

#pragma warning restore 1591
