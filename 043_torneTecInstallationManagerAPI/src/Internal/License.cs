namespace torneTec.InstallationManager.API.Internal {
    using System;
    using System.Collections.ObjectModel;
    using torneTec.SessionManager.Licensing;

    /// <summary>
    /// Instance of a CodeMeter license/license entry.
    /// </summary>
    public class License {
        /// <summary>
        /// Instance of the wrapped item.
        /// </summary>
        private readonly CmLicenseEntry wrappedItem;
        /// <summary>
        /// The container containing this license.
        /// </summary>
        private readonly CmContainer container;
        /// <summary>
        /// Corresponding CmContainer providing licenses for a borrowed license.
        /// </summary>
        private torneTec.SessionManager.Licensing.CmContainer borrowSourceCmContainer;

        /// <summary>
        /// Internal constructor for CmLicenseEntry wrapping (only).
        /// </summary>
        /// <param name="wrappedItem">Instance of CmLicenseEntry to be wrapped.</param>
        /// <param name="container">License entry parent CmContainer instance.</param>
        internal License(CmLicenseEntry wrappedItem, CmContainer container) {
            this.wrappedItem = wrappedItem;
            this.container = container;
        }

        /// <summary>
        /// Gets the wrapped item.
        /// </summary>
        internal CmLicenseEntry WrappedItem {
            get { return wrappedItem; }
        }
        /// <summary>
        /// Gets the wrapped container.
        /// </summary>
        internal CmContainer WrappedContainer {
            get { return container; }
        }

        /// <summary>
        /// Gets the name of the license.
        /// </summary>
        public string Name {
            // A null text becomes an empty string, so Name and ToString never return null.
            get { return wrappedItem.Text ?? string.Empty; }
        }
        /// <summary>
        /// Gets the product item code.
        /// </summary>
        public string Id {
            get { return WrappedItem.ComponentIdentifier ?? string.Empty; }
        }
        /// <summary>
        /// Gets the type of the license item.
        /// </summary>
        /// <example>
        ///  - License
        ///  - Product
        ///  - Feature
        /// </example>
        public string Type {
            get { return wrappedItem.Type.ToString(); }
        }
        /// <summary>
        /// Gets the serial of the corresponding CmContainer.
        /// </summary>
        public string CmContainer {
            get { return container.SerialNumber; }
        }
        /// <summary>
        /// Gets the instance of the corresponding CmContainer.
        /// </summary>
        internal torneTec.SessionManager.Licensing.CmContainer CmContainerInstance {
            get { return container.WrappedItem; }
        }
        /// <summary>
        /// gets the location (LAN or Local) of the corresponding CmContainer.
        /// </summary>
        public string Location {
            get { return container.Location; }
        }
        /// <summary>
        /// Gets the type of the corresponding CmContainer.
        /// </summary>
        /// <example>
        ///  - CmDongle
        ///  - Hasp
        ///  - SoftLicense
        ///  - TimeLicense
        /// </example>
        public string CmContainerType {
            get { return container.WrappedItem.ContainerTypeName; }
        }
        /// <summary>
        /// Gets the custom name of the corresponding CmContainer.
        /// </summary>
        public string CmContainerName {
            // This reads the container reference held by the entry, not the wrapping container
            // object that the other container properties use.
            get { return WrappedItem.Container.Name; }
        }
        /// <summary>
        /// Gets the number of licenses for this product code.
        /// </summary>
        public uint LicenseQuantity {
            get { return wrappedItem.LicenseQuantity; }
        }
        /// <summary>
        /// Gets the start date of the maintenance period.
        /// </summary>
        public DateTime? MaintenanceStart {
            get {
                // Each nullable date below returns null when its matching Defined flag is false,
                // so that an undefined period is not shown as a default value.
                if (wrappedItem.MaintenancePeriodDefined) {
                    return wrappedItem.MaintenancePeriodStart;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the end date of the maintenance period.
        /// </summary>
        public DateTime? MaintenanceEnd {
            get {
                if (wrappedItem.MaintenancePeriodDefined) {
                    return wrappedItem.MaintenancePeriodEnd;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the start time of the usage.
        /// The license has to be used after this time.
        /// </summary>
        public DateTime? UsagePeriodStart {
            get {
                if (wrappedItem.UsagePeriodStartTimeDefined) {
                    return wrappedItem.UsagePeriodStartTime;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the end time of the usage.
        /// The license has to be used before this time.
        /// </summary>
        public DateTime? UsagePeriodEnd {
            get {
                if (wrappedItem.UsagePeriodEndTimeDefined) {
                    return wrappedItem.UsagePeriodEndTime;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the time the license is valid for (usage duration).
        /// </summary>
        public TimeSpan? UsagePeriod {
            get {
                if (wrappedItem.UsagePeriodDefined) {
                    return wrappedItem.UsagePeriod;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the expiration date of the license.
        /// </summary>
        public DateTime? ExpirationDate {
            get {
                if (wrappedItem.ExpirationTimeDefined) {
                    return wrappedItem.ExpirationTime;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets the name of the embedded/license server which provides the floating license.
        /// </summary>
        public string ServerName {
            get { return wrappedItem.Container.ServerName; }
        }
        /// <summary>
        /// Gets the name of the embedded/license server containing the borrow source.
        /// </summary>
        public string BorrowServerName {
            get {
                // An empty string covers both a license that is not a borrow client and a borrow
                // client whose source container was not found.
                if (BorrowSourceCmContainer != null) {
                    return BorrowSourceCmContainer.ServerName;
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Gets whether this license is a borrowed license which can be manually returned.
        /// If true the IsReturnedBorrowed is false.
        /// If true the IsExpiredBorrowed is false.
        /// </summary>
        public bool IsReturnableBorrowed {
            get { return WrappedItem.IsReturnableBorrowed; }
        }
        /// <summary>
        /// Gets whether this license is a borrowed license which has been manually returned.
        /// Not possible if the license is still available (since it is the returned license).
        /// If true the IsReturnableBorrowed is false.
        /// If true the IsBorrowSourceAvailable is false.
        /// If true the IsExpiredBorrowed is false.
        /// </summary>
        public bool IsReturnedBorrowed {
            get { return WrappedItem.IsReturnedBorrowed; }
        }
        /// <summary>
        /// Gets whether this license is a borrowed license which is expired
        /// because the borrow expiration time is over.
        /// Temporarily the license is still available for this license.
        /// If true the IsReturnableBorrowed is false.
        /// If true the IsBorrowSourceAvailable is false.
        /// If true the IsReturnedBorrowed is false.
        /// </summary>
        public bool IsExpiredBorrowed {
            get { return WrappedItem.BorrowExpired; }
        }
        /// <summary>
        /// Gets whether the corresponding license server, providing the borrow source, can be found.
        /// </summary>
        public bool IsBorrowSourceAvailable {
            // This depends on the lazy lookup in BorrowSourceCmContainer. Reading it may therefore
            // search the local containers and then the LAN containers.
            get { return (BorrowSourceCmContainer != null); }
        }
        /// <summary>
        /// Gets whether this license is a single-user or network floating license.
        /// </summary>
        public string Accessibility {
            get {
                // Any entry that is not a local license is reported as a floating network license.
                // There is no third state.
                if (wrappedItem.IsLocalLicense) {
                    return "Single-user";
                }
                return "Floating network";
            }
        }
        /// <summary>
        /// Gets the TicketId of this license.
        /// </summary>
        public string TicketId {
            get { return WrappedItem.TicketId; }
        }
        /// <summary>
        /// Gets the ProductCode of this license.
        /// </summary>
        public uint ProductCode {
            get { return WrappedItem.ProductCode; }
        }
        /// <summary>
        /// Gets the Lingertime of this license.
        /// </summary>
        public TimeSpan LingerTime {
            get { return WrappedItem.LingerTime; }
        }
        /// <summary>
        /// Gets the borrow type of this license.
        /// </summary>
        public string BorrowType {
            get { return wrappedItem.BorrowType.ToString(); }
        }
        /// <summary>
        /// Gets the BorrowId of this license if is a borrow client, otherwise string.Empty.
        /// </summary>
        public string BorrowId {
            get { return wrappedItem.TransferId; }
        }
        /// <summary>
        /// Gets the name of the BorrowSource if provided for the license.
        /// </summary>
        public string BorrowSource {
            get {
                // The borrow source serial is read only for borrow clients. Any other entry gets
                // an empty string instead of a null serial.
                if (wrappedItem.IsBorrowClient) {
                    return wrappedItem.BorrowSourceCmContainer;
                }
                // Not supported for borrow source container (serial is null).
                return string.Empty;
            }
        }
        /// <summary>
        /// Gets the instance of the borrow source CmContainer.
        /// </summary>
        internal torneTec.SessionManager.Licensing.CmContainer BorrowSourceCmContainer {
            get {
                // Only borrow clients have a borrow source, so for any other entry this property
                // always returns null and no container search is made.
                if (borrowSourceCmContainer == null && wrappedItem.IsBorrowClient) {
                    // The lookup result is cached in the field, but a null result is not, so each
                    // access to an unresolved borrow client searches the containers again. Local
                    // containers are searched first, and the LAN containers only when no local
                    // container is the borrow source.
                    borrowSourceCmContainer = CmContainers.AllLocalContainers.WrappedItems().GetBorrowSourceCmContainer(wrappedItem);
                    if (borrowSourceCmContainer == null) {
                        borrowSourceCmContainer = CmContainers.AllLanContainers.WrappedItems().GetBorrowSourceCmContainer(wrappedItem);
                    }
                }
                return borrowSourceCmContainer;
            }
        }
        /// <summary>
        /// Gets the expiration date of the borrowed license.
        /// </summary>
        public DateTime? BorrowExpirationDate {
            get {
                // BorrowExpirationTime is returned only for borrow clients, so a null result means
                // the entry is not a borrow client. It does not mean the borrowed license has no
                // expiry.
                if (wrappedItem.IsBorrowClient) {
                    return wrappedItem.BorrowExpirationTime;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets whether or not the licensed product can be borrowed.
        /// </summary>
        public bool CanBeBorrowed {
            get { return wrappedItem.CanCurrentlyBeBorrowed; }
        }
        /// <summary>
        /// Gets the number of license items that can be borrowed.
        /// </summary>
        public uint BorrowableItems {
            get { return wrappedItem.BorrowableItemsCount; }
        }
        /// <summary>
        /// Gets the maximum duration up to which the license can be borrowed.
        /// </summary>
        public TimeSpan MaxBorrowPeriod {
            // MaxBorrowPeriod is read as a number of seconds, so a value of 90061 becomes one day,
            // one hour, one minute and one second. The cast to int wraps any value above
            // int.MaxValue, which gives a negative span.
            get { return new TimeSpan(0, 0, 0, (int)WrappedItem.MaxBorrowPeriod); }
        }
        /// <summary>
        /// Gets a list describing what types of CmContainers can be used as borrow target CmContainer.
        /// </summary>
        public ReadOnlyCollection<string> SupportedBorrowTargetCmContainerTypes {
            get {
                var types = new System.Collections.Generic.List<string>();
                foreach (string actId in WrappedItem.BorrowTargetContainers) {
                    // Each activation id is turned into a display type name, in the same order the
                    // entry lists them. Duplicate ids give duplicate names.
                    types.Add(torneTec.SessionManager.Licensing.CmContainer.GetContainerTypeName(actId));
                }
                return new ReadOnlyCollection<string>(types);
            }
        }
        /// <summary>
        /// Gets the current unit counter of this license, if this license is a time license.
        /// </summary>
        public uint? UnitCounter {
            get {
                if (wrappedItem.UnitCounterDefined) {
                    return wrappedItem.UnitCounter;
                }
                return null;
            }
        }
        /// <summary>
        /// Gets a list containing names of child licenses of this license.
        /// </summary>
        public ReadOnlyCollection<string> ChildLicenses {
            get {
                var names = new System.Collections.Generic.List<string>();
                // Only accessible entries in the same container are scanned, so child entries in
                // other containers are never listed.
                foreach (var license in wrappedItem.Container.LicenseEntriesAccessibleOnly) {
                    // The entry itself is skipped even if its own ModuleRef equals its
                    // ProductItemRef, so a license never lists itself as its own child.
                    if (ReferenceEquals(WrappedItem, license)) {
                        // No recursion.
                        continue;
                    }
                    // A child is an entry whose ModuleRef points at this entry's ProductItemRef.
                    // Entries whose text is null still add null to the list.
                    if (license.ModuleRef == WrappedItem.ProductItemRef) {
                        names.Add(license.Text);
                    }
                }
                return new ReadOnlyCollection<string>(names);
            }
        }

        /// <summary>
        /// Gets a string that represents the current License.
        /// </summary>
        /// <returns>A string that represents the current License.</returns>
        public override string ToString() {
            return Name;
        }
    }
}
