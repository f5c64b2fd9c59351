using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using CmContainer = torneTec.SessionManager.Licensing.CmContainer;
using CmLicenseEntry = torneTec.SessionManager.Licensing.CmLicenseEntry;
using ExtensionMethods = torneTec.SessionManager.Licensing.ExtensionMethods;
using LicenseAlerts = torneTec.SessionManager.Licensing.LicenseAlerts;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Represents a view model that collects information about LicenseEntry object.
    /// </summary>
    public class LicenseViewModel : INotifyPropertyChanged
    {
        private readonly SessionManager.Licensing.CmLicenseEntry wrappedItem;
        private readonly string name = "n/a", type = "n/a", cmContainer = "n/a", location = "n/a",
                                cmContainerType = "n/a", licenseQuantity = "n/a",
                                maintenancePeriodStart = "n/a", maintenancePeriodEnd = "n/a", usagePeriodStart = "n/a", usagePeriodEnd = "n/a", expirationTime = "n/a",
                                usagePeriod = "n/a";
        private bool isSelected, isChecked;
        private TicketViewModel ticket;
        private System.Collections.ObjectModel.ObservableCollection<BorrowedLicenseViewModel> innerBorrowedItemsCollection;
        private System.Collections.Generic.List<TargetContainerViewModel> supportedBorrowTargetContainers;
        private TargetContainerViewModel targetBorrowCmContainer;
        private string borrowServerName;
        private bool isBorrowSourceAvailable;
        private CmContainer borrowSourceCmContainer;
        private ListCollectionView moduleItems;
        private readonly System.Collections.ObjectModel.ObservableCollection<LicenseViewModel> innerModuleItems = [];
        private readonly LicenseViewModel moduleItemParentInstance;

        /// <summary>
        /// Builds one display row for a license entry. The text fields are copied once here and
        /// keep "n/a" wherever the entry does not define the value. A failure is logged and
        /// swallowed, so the instance still exists: fields not yet assigned keep "n/a", and the
        /// module list may be partial or empty.
        /// </summary>
        internal LicenseViewModel(CmLicenseEntry cmLicenseEntry, LicenseViewModel moduleItemParent)
        {
            try
            {
                this.moduleItemParentInstance = moduleItemParent;

                this.wrappedItem = cmLicenseEntry;
                this.name = cmLicenseEntry.Text ?? "n/a";
                this.type = cmLicenseEntry.Type.ToString();
                this.cmContainer = cmLicenseEntry.Container.SerialNumber;
                this.cmContainerType = cmLicenseEntry.Container.ContainerTypeName;
                this.location = cmLicenseEntry.Container.Location.ToString();
                this.licenseQuantity = cmLicenseEntry.LicenseQuantity.ToString();
                if (cmLicenseEntry.MaintenancePeriodDefined)
                {
                    this.maintenancePeriodStart = cmLicenseEntry.MaintenancePeriodStart.ToShortDateString();
                    this.maintenancePeriodEnd = cmLicenseEntry.MaintenancePeriodEnd.ToShortDateString();
                }
                if (cmLicenseEntry.UsagePeriodStartTimeDefined)
                {
                    this.usagePeriodStart = cmLicenseEntry.UsagePeriodStartTime.ToShortDateString();
                }
                if (cmLicenseEntry.UsagePeriodEndTimeDefined)
                {
                    this.usagePeriodEnd = cmLicenseEntry.UsagePeriodEndTime.ToShortDateString();
                }
                if (cmLicenseEntry.UsagePeriodDefined)
                {
                    this.usagePeriod = cmLicenseEntry.UsagePeriod.ToString();
                }
                if (this.WrappedItem.ExpirationTimeDefined)
                {
                    this.expirationTime = this.WrappedItem.ExpirationTime.ToShortDateString();
                }

                if (this.WrappedItem.IsBorrowServer)
                {
                    // The default target is the first supported container. Any target whose
                    // CmActId is "2201" replaces it, and when several match, the last one wins.
                    // The chosen object comes from the cached SupportedBorrowTargetCmContainers
                    // list, so it is the same instance a bound selector sees in that list.
                    if (this.SupportedBorrowTargetCmContainers.Count > 0)
                    {
                        this.targetBorrowCmContainer = this.SupportedBorrowTargetCmContainers[0];
                        foreach (TargetContainerViewModel target in this.SupportedBorrowTargetCmContainers)
                        {
                            if (target.CmActId == "2201")
                            {
                                this.targetBorrowCmContainer = target;
                            }
                        }
                    }
                }
                if (this.WrappedItem.IsBorrowClient)
                {
                    this.CollectBorrowSourceServerInfo();
                }

                // Contained modules are the other accessible entries in the same container whose
                // ModuleRef equals this entry's ProductItemRef. Each child is built with this
                // instance as its parent and runs the same search in turn, so nested modules form
                // a tree. The list is filled first and added to the collection in one step.
                System.Collections.Generic.List<LicenseViewModel> moduleItemsCollection = [];
                foreach (CmLicenseEntry container in this.CmContainerInstance.LicenseEntriesAccessibleOnly)
                {
                    // The reference check keeps an entry from becoming its own module when its
                    // ModuleRef equals its own ProductItemRef.
                    if (this.WrappedItem != container && container.ModuleRef == this.WrappedItem.ProductItemRef)
                    {
                        LicenseViewModel containerForCollection = new LicenseViewModel(container, moduleItemParent: this);
                        moduleItemsCollection.Add(containerForCollection);
                    }
                }
                this.innerModuleItems.AddRange(moduleItemsCollection);

                // Container fields above are snapshots, but CmContainerName reads the container
                // live. Any change on the container is therefore re-raised as a CmContainerName
                // change. The anonymous handler cannot be detached, so the container keeps this
                // instance reachable.
                cmLicenseEntry.Container.PropertyChanged += delegate { this.OnPropertyChanged(nameof(this.CmContainerName)); };
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, ".ctor");
            }
        }

        internal LicenseViewModel(CmLicenseEntry cmLicenseEntry)
            : this(cmLicenseEntry, moduleItemParent: null)
        {
        }

        /// <summary>
        /// Gets the name of the license entry.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Gets the identifier of the license entry.
        /// This is used for borrow and return license scenario only.
        /// </summary>
        public string Id
        {
            get
            {
                string value = this.WrappedItem.ComponentIdentifier;
                // Both null and empty identifiers show as "n/a".
                if (!string.IsNullOrEmpty(value))
                {
                    return value;
                }
                return "n/a";
            }
        }

        /// <summary>
        /// Gets the type of the license entry.
        /// </summary>
        public string Type
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// Gets the name of the cm container where the license entry is placed in.
        /// </summary>
        public string CmContainer
        {
            get
            {
                return this.cmContainer;
            }
        }

        internal CmContainer CmContainerInstance
        {
            get
            {
                return this.wrappedItem.Container;
            }
        }

        /// <summary>
        /// Gets the location of the license entry.
        /// </summary>
        public string Location
        {
            get
            {
                return this.location;
            }
        }

        /// <summary>
        /// Gets the type of the cm container where the license entry is placed in.
        /// </summary>
        public string CmContainerType
        {
            get
            {
                return this.cmContainerType;
            }
        }

        /// <summary>
        /// Gets the cm container name of the license entry.
        /// </summary>
        public string CmContainerName
        {
            get
            {
                return this.WrappedItem.Container.Name;
            }
        }

        /// <summary>
        /// Gets the quantity of the license entry.
        /// </summary>
        public string LicenseQuantity
        {
            get
            {
                return this.licenseQuantity;
            }
        }

        /// <summary>
        /// Gets the maintenance period start of the license entry.
        /// </summary>
        public string MaintenancePeriodStart
        {
            get
            {
                return this.maintenancePeriodStart;
            }
        }

        /// <summary>
        /// Gets the maintenance period end of the license entry.
        /// </summary>
        public string MaintenancePeriodEnd
        {
            get
            {
                return this.maintenancePeriodEnd;
            }
        }

        /// <summary>
        /// Gets whether the maintenance period end of the license entry is nearly reached.
        /// </summary>
        public bool MaintenancePeriodEndNonExpiredAlert
        {
            get
            {
                return this.WrappedItem.MaintenancePeriodEndNonExpiredUserNotification;
            }
        }

        /// <summary>
        /// Gets whether the maintenance period of the license entry is expired.
        /// </summary>
        public bool MaintenancePeriodExpired
        {
            get
            {
                return this.WrappedItem.MaintenancePeriodExpired;
            }
        }

        /// <summary>
        /// Gets the usage period start of the license entry.
        /// </summary>
        public string UsagePeriodStart
        {
            get
            {
                return this.usagePeriodStart;
            }
        }

        /// <summary>
        /// Gets the usage period end of the license entry.
        /// </summary>
        public string UsagePeriodEnd
        {
            get
            {
                return this.usagePeriodEnd;
            }
        }

        /// <summary>
        /// Gets whether the usage period of the license entry is expired.
        /// </summary>
        public bool UsagePeriodExpired
        {
            get
            {
                return this.WrappedItem.UsagePeriodExpired;
            }
        }

        /// <summary>
        /// Gets whether the usage period of the license entry is reached or not.
        /// </summary>
        public bool UsagePeriodEndNonExpiredAlert
        {
            get
            {
                return this.WrappedItem.UsagePeriodEndNonExpiredUserNotification;
            }
        }

        /// <summary>
        /// Gets the usage period of the license entry.
        /// </summary>
        public string UsagePeriod
        {
            get
            {
                return this.usagePeriod;
            }
        }

        /// <summary>
        /// Gets the expiration date of the license entry.
        /// </summary>
        public string ExpirationTime
        {
            get
            {
                return this.expirationTime;
            }
        }

        /// <summary>
        /// Gets whether the expiration date of the license entry is reached or not.
        /// </summary>
        public bool ExpirationTimeReached
        {
            get
            {
                return this.WrappedItem.ExpirationTimeReached;
            }
        }

        /// <summary>
        /// Gets whether the expiration date of the license entry is nearly reached.
        /// </summary>
        public bool ExpirationTimeNonExpiredAlert
        {
            get
            {
                return this.WrappedItem.ExpirationTimeNonExpiredUserNotification;
            }
        }

        /// <summary>
        /// Gets the server name of the license entry.
        /// </summary>
        public string ServerName
        {
            get
            {
                // Hardware-hosted containers show as "HardwareType (ServerName)". All others show
                // the bare server name.
                if (this.wrappedItem.Container.TornetecHardwareSystemInfo != null)
                {
                    return this.wrappedItem.Container.TornetecHardwareSystemInfo.HardwareType + " (" + this.wrappedItem.Container.ServerName + ")";
                }
                return this.wrappedItem.Container.ServerName;
            }
        }

        /// <summary>
        /// Gets the host name of the license entry.
        /// </summary>
        public string Host
        {
            get
            {
                return this.ServerName;
            }
        }

        /// <summary>
        /// Gets the borrow server name of the license entry.
        /// </summary>
        public string BorrowServerName
        {
            get
            {
                return this.borrowServerName;
            }
        }

        /// <summary>
        /// Gets whether the license entry is returnable (only valid for borrowed license entries).
        /// </summary>
        public bool IsReturnableBorrowed
        {
            get
            {
                return this.WrappedItem.IsReturnableBorrowed;
            }
        }

        /// <summary>
        /// Gets whether the license entry is borrowed (only valid for borrowed license entries).
        /// </summary>
        public bool IsReturnedBorrowed
        {
            get
            {
                return this.WrappedItem.IsReturnedBorrowed;
            }
        }

        /// <summary>
        /// Gets the borrow return state of the license entry (only valid for borrowed license entries).
        /// Valid values are "Not returned" (if the license is borrowed) or "Returned" (if the license is already returned).
        /// </summary>
        public string BorrowReturnState
        {
            get
            {
                // Only two states exist: "Not returned" unless the entry reports
                // IsReturnedBorrowed.
                if (!this.IsReturnedBorrowed)
                {
                    return "Not returned";
                }
                else
                {
                    return "Returned";
                }
            }
        }

        /// <summary>
        /// Gets whether the license entry can be borrowed from the current source counter.
        /// </summary>
        public bool IsBorrowSourceAvailable
        {
            get
            {
                return this.isBorrowSourceAvailable;
            }
        }

        /// <summary>
        /// Gets whether the license entry can currently be returned (only valid for borrowed license entries).
        /// </summary>
        public bool CanCurrentlyBeReturned
        {
            get
            {
                // True only when a borrow source was found at construction, so returnability is
                // judged from that same lookup.
                return this.IsBorrowSourceAvailable;
            }
        }

        /// <summary>
        /// Gets the accessibility of the entry.
        /// </summary>
        public string Accessibility
        {
            get
            {
                // Non-local entries count as floating network licenses and local ones as
                // single-user.
                if (!this.wrappedItem.IsLocalLicense)
                {
                    return "Floating network";
                }
                else
                {
                    return "Single-user";
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this license container is currently selected in an active UI.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
                this.OnPropertyChanged(nameof(this.IsSelected));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this license container is checked in an active UI or not.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return this.isChecked;
            }
            set
            {
                this.isChecked = value;
                this.OnPropertyChanged(nameof(this.IsChecked));
            }
        }

        /// <summary>
        /// Gets the ticket object of the license entry.
        /// </summary>
        public TicketViewModel Ticket
        {
            get
            {
                // Created on the first read that finds a wrapped ticket, then cached. A ticket
                // that appears later is still picked up, but a replaced ticket is not.
                if (this.ticket == null && this.wrappedItem.Ticket != null)
                {
                    this.ticket = new TicketViewModel(this.wrappedItem.Ticket);
                }
                return this.ticket;
            }
        }

        /// <summary>
        /// Gets the ticket identification of the license entry.
        /// This is used for borrow and return license scenario only.
        /// </summary>
        public string TicketIdentification
        {
            get
            {
                if (this.WrappedItem != null)
                {
                    return this.WrappedItem.TicketId;
                }
                return "n/a";
            }
        }

        internal CmLicenseEntry WrappedItem
        {
            get
            {
                return this.wrappedItem;
            }
        }

        /// <summary>
        /// Gets the product code of the license entry.
        /// </summary>
        public string ProductCode
        {
            get
            {
                if (this.WrappedItem != null)
                {
                    return this.WrappedItem.ProductCode.ToString();
                }
                return "n/a";
            }
        }

        /// <summary>
        /// Gets the linger time of the license entry.
        /// </summary>
        public string LingerTime
        {
            get
            {
                if (this.WrappedItem != null)
                {
                    return this.WrappedItem.LingerTime.ToString();
                }
                return "n/a";
            }
        }

        /// <summary>
        /// Gets the borrow type of the license entry - in this case the same as Borrowing (only valid for borrowed license entries).
        /// </summary>
        public string BorrowType
        {
            get
            {
                return ExtensionMethods.ToDisplayString(this.wrappedItem.BorrowType);
            }
        }

        /// <summary>
        /// Gets the borrow type of the license entry (only valid for borrowed license entries).
        /// </summary>
        public string Borrowing
        {
            get
            {
                return this.BorrowType;
            }
        }

        /// <summary>
        /// Gets the borrow source license entry (only valid for borrowed license entries).
        /// </summary>
        public string BorrowSourceCmContainer
        {
            get
            {
                if (this.wrappedItem.IsBorrowClient)
                {
                    return this.wrappedItem.BorrowSourceCmContainer;
                }
                return "n/a";
            }
        }

        /// <summary>
        /// Gets the borrow source cm container (only valid for borrowed license entries).
        /// </summary>
        internal CmContainer BorrowSourceCmContainerInstance
        {
            get
            {
                return this.borrowSourceCmContainer;
            }
        }

        /// <summary>
        /// Gets the actual borrow source license entry.
        /// </summary>
        internal CmLicenseEntry BorrowSourceLicense
        {
            get
            {
                CmLicenseEntry borrowSourceLicense = null;
                // Null when no borrow source container was found for this entry.
                if (this.BorrowSourceCmContainerInstance != null)
                {
                    borrowSourceLicense = ExtensionMethods.GetBorrowSourceLicense(this.BorrowSourceCmContainerInstance, this.WrappedItem);
                }
                return borrowSourceLicense;
            }
        }

        /// <summary>
        /// Gets the remaining borrow time stamp of the license entry.
        /// </summary>
        public string BorrowExpirationTime
        {
            get
            {
                if (this.wrappedItem.IsBorrowClient)
                {
                    return ExtensionMethods.ToBorrowDisplayTime(this.wrappedItem.BorrowExpirationTime);
                }
                return "n/a";
            }
        }

        /// <summary>
        /// Gets whether the borrow is expired (only valid for borrowed license entries).
        /// </summary>
        public bool BorrowExpired
        {
            get
            {
                return this.wrappedItem.BorrowExpired;
            }
        }

        /// <summary>
        /// Gets whether the license entry is nearly expired or not (only valid for borrowed license entries).
        /// </summary>
        public bool BorrowExpirationTimeNonExpiredAlert
        {
            get
            {
                return this.WrappedItem.BorrowExpirationTimeNonExpiredUserNotification;
            }
        }

        /// <summary>
        /// Gets whether the license entry can be borrowed (only valid for borrowed license entries).
        /// </summary>
        public bool CanBeBorrowed
        {
            get
            {
                // Requires both that the entry is a borrow server and that at least one item is
                // still borrowable.
                return this.wrappedItem.IsBorrowServer && this.WrappedItem.BorrowableItemsCount > 0;
            }
        }

        /// <summary>
        /// Rebuilt on every read. While borrow info has not been collected, the read starts the
        /// collection and returns an empty list; a later read returns the items. Callers get a
        /// copy, so changing it does not affect the inner collection.
        /// </summary>
        internal System.Collections.Generic.List<BorrowedLicenseViewModel> BorrowedItems
        {
            get
            {
                if (this.innerBorrowedItemsCollection == null)
                {
                    this.innerBorrowedItemsCollection = [];
                }

                this.innerBorrowedItemsCollection.Clear();

                if (!LicenseContainers.Instance.BorrowInfoCollected)
                {
                    // Trigger borrow info collection if not done yet
                    LicenseContainers.Instance.CollectBorrowInfo();
                }
                else
                {
                    foreach (SessionManager.Licensing.CmBorrowedLicenseInfo borrowedLicenseInfo in this.wrappedItem.BorrowedItemsInfo)
                    {
                        this.innerBorrowedItemsCollection.Add(new BorrowedLicenseViewModel(this, borrowedLicenseInfo));
                    }
                }
                return this.innerBorrowedItemsCollection.ToList();
            }
        }

        /// <summary>
        /// Gets the borrowed items count of the license entry (only valid for licenses being able to borrow).
        /// </summary>
        public uint BorrowedItemsCount
        {
            get
            {
                // Returns 0 until borrow info has been collected, and the first read starts the
                // collection. A 0 here therefore does not prove that nothing is borrowed.
                if (!LicenseContainers.Instance.BorrowInfoCollected)
                {
                    // Trigger borrow info collection if not done yet
                    LicenseContainers.Instance.CollectBorrowInfo();
                    return 0;
                }
                return this.WrappedItem.BorrowedItemsCount;
            }
        }

        /// <summary>
        /// Gets the availble borrowed items count of the license entry (only valid for licenses being able to borrow).
        /// </summary>
        public uint BorrowableItemsCount
        {
            get
            {
                return this.WrappedItem.BorrowableItemsCount;
            }
        }

        /// <summary>
        /// Gets the maximum allowed borrow period of the license entry (only valid for licenses being able to borrow).
        /// </summary>
        public string MaxBorrowPeriod
        {
            get
            {
                // MaxBorrowPeriod is taken as seconds and shown as whole days with a literal "d "
                // suffix. For example, 1,209,600 s gives "14d ", and 90,000 s (1 day 1 hour) gives
                // "1d " because the remaining hours are dropped.
                return new System.TimeSpan(0, 0, 0, (int)this.WrappedItem.MaxBorrowPeriod).ToString("d'd '");
            }
        }


        /// <summary>
        /// Gets or sets the target container of the borrow license entry (only valid for licenses being able to borrow).
        /// </summary>
        public TargetContainerViewModel TargetBorrowCmContainer
        {
            get
            {
                return this.targetBorrowCmContainer;
            }
            set
            {
                // TargetBorrowCmContainerTypeName derives from this value, so both notifications
                // are raised.
                this.targetBorrowCmContainer = value;
                this.OnPropertyChanged(nameof(this.TargetBorrowCmContainer));
                this.OnPropertyChanged(nameof(this.TargetBorrowCmContainerTypeName));
            }
        }

        /// <summary>
        /// Gets the target container of the borrow license entry (only valid for licenses being able to borrow).
        /// </summary>
        public string TargetBorrowCmContainerTypeName
        {
            get
            {
                // With no target selected the name is an empty string, not "n/a".
                if (this.targetBorrowCmContainer != null)
                {
                    return this.targetBorrowCmContainer.Name;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the supported list of borrow target containers of the borrow license entry (only valid for licenses being able to borrow).
        /// </summary>
        public string SupportedBorrowTargetCmContainerTypeNames
        {
            get
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // One target name per line with the trailing line break trimmed. With no targets
                // the result is an empty string.
                foreach (TargetContainerViewModel borrowTarget in this.SupportedBorrowTargetCmContainers)
                {
                    sb.AppendLine(borrowTarget.Name);
                }
                return sb.ToString().TrimEnd();
            }
        }

        /// <summary>
        /// Gets the supported list of borrow target containers of the borrow license entry (only valid for licenses being able to borrow).
        /// </summary>
        public System.Collections.Generic.List<TargetContainerViewModel> SupportedBorrowTargetCmContainers
        {
            get
            {
                // Built once from BorrowTargetContainers on first read. Later changes to the
                // entry's targets are not picked up.
                if (this.supportedBorrowTargetContainers == null)
                {
                    this.supportedBorrowTargetContainers = [];

                    foreach (string act in this.WrappedItem.BorrowTargetContainers)
                    {
                        this.supportedBorrowTargetContainers.Add(new TargetContainerViewModel(act));
                    }
                }
                return this.supportedBorrowTargetContainers;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the license entry is useless (only valid for fixed premium licenses being able to borrow).
        /// </summary>
        public bool IsUseLess
        {
            get
            {
                return this.WrappedItem.IsUseLess;
            }
        }

        internal SessionManager.Licensing.CallResult BorrowResult { get; set; }

        /// <summary>
        /// Gets the message of the borrow action as defined in the call result.
        /// </summary>
        public string BorrowResultMessage
        {
            get
            {
                if (this.BorrowResult != null)
                {
                    return this.BorrowResult.Message;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Gets the unit counter of the license entry (if defined).
        /// </summary>
        public string UnitCounter
        {
            get
            {
                if (this.wrappedItem.UnitCounterDefined)
                {
                    return this.wrappedItem.UnitCounter.ToString();
                }
                return "n/a";
            }
        }

        /// <summary>
        /// Gets a value indicating whether the GUI should show alert information or not.
        /// </summary>
        public bool ShowAlertInfo
        {
            get
            {
                return LicenseAlerts.Instance.AnyUserNotificationEnabled;
            }
        }

        /// <summary>
        /// Gets the value indicating whether a license non expired alert should be shown.
        /// </summary>
        public bool HasNonExpiredAlertInfo
        {
            get
            {
                return this.WrappedItem.HasNonExpiredUserNotification;
            }
        }

        /// <summary>
        /// Gets the value indicating whether a license expired alert should be shown.
        /// </summary>
        public bool HasExpiredAlertInfo
        {
            get
            {
                return this.WrappedItem.HasExpiredUserNotification;
            }
        }

        /// <summary>
        /// Gets a tooltip for the license alert.
        /// </summary>
        public string LicenseAlertToolTip
        {
            get
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // "Reached" lines appear only when the matching LicenseAlerts notify setting is
                // on. The "soon" lines below follow the entry's own notification flags. Expired
                // messages always come before upcoming ones. Trim removes the final line break,
                // and with no alerts the result is an empty string.
                if (LicenseAlerts.Instance.NotifyExpirationDate && this.ExpirationTimeReached)
                {
                    sb.AppendLine(Resources.LicenseAlert_ToolTip_ExpirationDateReached);
                }
                if (LicenseAlerts.Instance.NotifyMaintenanceEnd && this.MaintenancePeriodExpired)
                {
                    sb.AppendLine(Resources.LicenseAlert_ToolTip_MaintenanceEndReached);
                }
                if (LicenseAlerts.Instance.NotifyUsagePeriodEnd && this.UsagePeriodExpired)
                {
                    sb.AppendLine(Resources.LicenseAlert_ToolTip_UsagePeriodExpired);
                }
                if (LicenseAlerts.Instance.NotifyBorrowExpiration && this.BorrowExpired)
                {
                    sb.AppendLine(Resources.LicenseAlert_ToolTip_BorrowExpirationDateReached);
                }

                if (this.ExpirationTimeNonExpiredAlert)
                {
                    sb.AppendLine(Resources.LicenseAlert_ToolTip_ExpirationDateWillBeReachedSoon);
                }
                if (this.MaintenancePeriodEndNonExpiredAlert)
                {
                    sb.AppendLine(Resources.LicenseAlert_ToolTip_MaintenanceEndWillBeReachedSoon);
                }
                if (this.UsagePeriodEndNonExpiredAlert)
                {
                    sb.AppendLine(Resources.LicenseAlert_ToolTip_UsagePeriodWillExpireSoon);
                }
                if (this.BorrowExpirationTimeNonExpiredAlert)
                {
                    sb.AppendLine(Resources.LicenseAlert_ToolTip_BorrowExpirationDateWillBeReachedSoon);
                }

                return sb.ToString().Trim();
            }
        }

        public ICollectionView ModuleItems
        {
            get
            {
                // Created lazily and reused, so all bindings share one view, with its sorting and
                // filtering, over innerModuleItems.
                if (this.moduleItems == null)
                {
                    this.moduleItems = new ListCollectionView(this.innerModuleItems);
                }
                return this.moduleItems;
            }
        }

        /// <summary>
        /// Gets the ModuleItems collection in a modified format acceptable for displaying in license usage replies.
        /// </summary>
        public string ModuleItemsInfo
        {
            get
            {
                // Each name is preceded by a line break and the leading break is then trimmed. Two
                // modules A and B give "A", a newline, then "B", with no break before or after. An
                // entry without modules gives "n/a".
                if (this.HasModuleItems)
                {
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    foreach (LicenseViewModel entry in this.innerModuleItems)
                    {
                        sb.AppendLine().Append(entry.Name);
                    }
                    return sb.ToString().TrimStart('\r', '\n');
                }
                return "n/a";
            }
        }

        internal System.Collections.ObjectModel.ObservableCollection<LicenseViewModel> InnerModuleItems
        {
            get
            {
                return this.innerModuleItems;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the entry has contained modules or not.
        /// </summary>
        public bool HasModuleItems
        {
            get
            {
                return this.innerModuleItems.Count > 0;
            }
        }

        public string Parent
        {
            get
            {
                // For a module the result reads like "Parent name (License ID: 1234)". For a
                // top-level entry it is "n/a".
                return this.moduleItemParentInstance != null ? this.moduleItemParentInstance.Name + " (License ID: " + this.moduleItemParentInstance.Id + ")" : "n/a";
            }
        }

        public string ParentId
        {
            get
            {
                // A top-level entry gives "n/a". For a module, the parent's Id is already "n/a"
                // when the parent has no component identifier.
                return this.moduleItemParentInstance != null ? this.moduleItemParentInstance.Id ?? "" : "n/a";
            }
        }

        /// <inheritdoc/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called only from the constructor, so the borrow source and its server name reflect the
        /// scan state at that moment and are not refreshed later. Local containers are searched
        /// first. LAN containers are searched only if they have already been collected. If no
        /// source is found, the server name stays "n/a" and IsBorrowSourceAvailable stays false.
        /// </summary>
        private void CollectBorrowSourceServerInfo()
        {
            try
            {
                this.borrowServerName = "n/a";
                this.isBorrowSourceAvailable = false;
                if (this.WrappedItem.IsBorrowClient)
                {
                    CmContainer borrowSource = null;

                    // Try to find borrow source in local license containers first
                    borrowSource = ExtensionMethods.GetBorrowSourceCmContainer(LicenseContainers.Instance.AllLocalContainers, this.WrappedItem);

                    // If there is no local borrow source, try to find it in LAN license containers if scanned in this manner yet
                    if (borrowSource == null && LicenseContainers.Instance.LanContainersCollected)
                    {
                        borrowSource = ExtensionMethods.GetBorrowSourceCmContainer(LicenseContainers.Instance.AllLanContainers, this.WrappedItem);
                    }

                    if (borrowSource != null)
                    {
                        this.borrowSourceCmContainer = borrowSource;
                        this.isBorrowSourceAvailable = true;
                        this.borrowServerName = borrowSource.ServerName;
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exception, nameof(CollectBorrowSourceServerInfo));
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed.
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
