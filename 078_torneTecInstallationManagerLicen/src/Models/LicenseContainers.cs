using torneTec.InstallationManager.Interfaces;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Types;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;
using Prism.Ioc;

namespace torneTec.InstallationManager.Licensing.Models
{
    /// <summary>
    /// Provides data access for license containers (CmContainer).
    /// </summary>
    internal class LicenseContainers : INotifyPropertyChanged
    {
        #region Class members
        private static LicenseContainers instance;

        /// <summary>
        /// Collected containers (not only regular license containers).
        /// </summary>
        private readonly ObservableCollection<CmContainer> allLocalDongles = new ObservableCollection<CmContainer>();
        /// <summary>
        /// The collections are readonly and never replaced, so bindings keep the same objects. Only
        /// their contents are cleared and refilled.
        /// </summary>
        private readonly ObservableCollection<CmContainer> allLocalContainers = new ObservableCollection<CmContainer>();
        private readonly ObservableCollection<CmContainer> allLanContainers = new ObservableCollection<CmContainer>();
        private readonly ObservableCollection<CmContainer> allTornetecHardwareContainers = new ObservableCollection<CmContainer>();
        private readonly ObservableCollection<CmContainer> localDongles = new ObservableCollection<CmContainer>();
        private readonly ObservableCollection<CmContainer> localAct = new ObservableCollection<CmContainer>();
        private readonly ObservableCollection<CmContainer> localBorrowContainers = new ObservableCollection<CmContainer>();
        private readonly ObservableCollection<CmContainer> tornetecHardwareBorrowContainers = new ObservableCollection<CmContainer>();
        private readonly ObservableCollection<CmContainer> lanBorrowContainers = new ObservableCollection<CmContainer>();
        private readonly ObservableCollection<CmContainer> lanDongles = new ObservableCollection<CmContainer>();
        private readonly ObservableCollection<CmContainer> lanAct = new ObservableCollection<CmContainer>();
        private bool lanContainerCollectionRunning = false;
        private bool tornetecHardwareContainerCollectionRunning = false;
        private bool localContainerCollectionRunning = false;
        private bool localBorrowInfoCollectionRunning = false;
        private bool lanBorrowInfoCollectionRunning = false;
        private bool localContainersTicketsCollected = false;
        private bool localContainersCollected = false;
        private bool lanContainersTicketsCollected = false;
        private bool tornetecHardwareContainersTicketsCollected = false;
        private bool localBorrowInfoCollected = false;
        private bool lanBorrowInfoCollected = false;
        /// <summary>
        /// LAN, hardware and local collection start out required, so the first read of a lazy
        /// getter starts a background collection.
        /// </summary>
        private bool lanContainerCollectionRequired = true;
        private bool lanContainersCollected = false;
        private bool tornetecHardwareContainerCollectionRequired = true;
        private bool tornetecHardwareContainersCollected = false;
        private bool tornetecHardwareTicketCollectionRequired = false;
        private bool localContainerCollectionRequired = true;
        private bool suppressOnPropertyChanged = false;
        /// <summary>
        /// This is null until the first RefreshContainersAsync call.
        /// </summary>
        private Task refreshContainersTask = null;
        #endregion Class members

        #region Constructors
        /// <summary>
        /// Private default constructor of type <see cref="LicenseContainers"/>.
        /// </summary>
        private LicenseContainers()
        {

        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the singleton <see cref="LicenseContainers"/> instance.
        /// </summary>
        internal static LicenseContainers Instance
        {
            get
            {
                if (instance == null)
                {
                    // The instance is created on first access, and every collection is reached
                    // through this single object.
                    instance = new LicenseContainers();

                    // Register event handlers
                    CmContainer.ChildLicensesInitialized += (o, e) =>
                        {
                            if(!Application.Current.Dispatcher.CheckAccess())
                            {
                                // ChildLicensesInitialized can be raised on a worker thread, so
                                // the notification is marshalled to the dispatcher thread before
                                // listeners see it. An empty property name tells WPF bindings that
                                // every property of this object may have changed.
                                Application.Current.Dispatcher.Invoke(() => instance.OnPropertyChanged(string.Empty));
                            }
                            else
                            {
                                instance.OnPropertyChanged(string.Empty);
                            }
                        };
                    // The handlers are attached once, together with the instance, and never
                    // detached, so the instance lives as long as these static events.
                    CmContainer.ContainerRefreshed += instance.CmContainerOnContainerRefreshed;
                    TornetecSystems.Instance.PropertyChanged += instance.TornetecSystemsChanged;
                }

                return instance;
            }
        }

        /// <summary>
        /// Gets all local torneTec and Borrow CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> AllLocalDongles
        {
            get
            {
                if (this.localContainerCollectionRequired)
                {
                    // The getter returns at once, with whatever the collection currently holds.
                    // The background collection fills it later.
                    this.ExecuteCollectLocalContainers(false, false, false);
                }

                return this.allLocalDongles;
            }
        }

        /// <summary>
        /// Gets all local torneTec and Borrow CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> AllLocalContainers
        {
            get
            {
                if (localContainerCollectionRequired)
                {
                    this.ExecuteCollectLocalContainers(false, false, false);
                }

                return this.allLocalContainers;
            }
        }

        /// <summary>
        /// Gets all LAN torneTec and Borrow CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> AllLanContainers
        {
            get
            {
                if (this.lanContainerCollectionRequired)
                {
                    this.ExecuteCollectLanContainers(false, false, false);
                }

                return allLanContainers;
            }
        }

        /// <summary>
        /// Gets all torneTec hardware torneTec and Borrow CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> AllTornetecHardwareContainers
        {
            get
            {
                if (tornetecHardwareContainerCollectionRequired)
                {
                    // Hardware collection always runs through the launcher, even when it is
                    // started from a getter.
                    ExecuteCollectTornetecHardwareContainers();
                }

                return allTornetecHardwareContainers;
            }
        }

        /// <summary>
        /// Gets all local torneTec CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> LocalTornetecDongles
        {
            get
            {
                if (localContainerCollectionRequired)
                {
                    this.ExecuteCollectLocalContainers();
                }

                return localDongles;
            }
        }

        /// <summary>
        /// Gets all local torneTec ACT CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> LocalTornetecAct
        {
            get
            {
                if (localContainerCollectionRequired)
                {
                    this.ExecuteCollectLocalContainers();
                }

                return this.localAct;
            }
        }

        /// <summary>
        /// Gets all local torneTec Borrow CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> LocalBorrowContainers
        {
            get
            {
                if (localContainerCollectionRequired)
                {
                    ExecuteCollectLocalContainers();
                }

                return localBorrowContainers;
            }
        }

        /// <summary>
        /// Gets all torneTec hardware torneTec Borrow CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> TornetecHardwareBorrowContainers
        {
            get
            {
                if (tornetecHardwareContainerCollectionRequired)
                {
                    ExecuteCollectTornetecHardwareContainers();
                }

                return tornetecHardwareBorrowContainers;
            }
        }

        /// <summary>
        /// Gets all LAN torneTec CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> LanTornetecDongles
        {
            get
            {
                if (this.lanContainerCollectionRequired)
                {
                    this.ExecuteCollectLanContainers(false, false, false);
                }

                return this.lanDongles;
            }
        }

        /// <summary>
        /// Gets all LAN torneTec ACT CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> LanTornetecAct
        {
            get
            {
                if (this.lanContainerCollectionRequired)
                {
                    this.ExecuteCollectLanContainers(false, false, false);
                }

                return lanAct;
            }
        }

        /// <summary>
        /// Gets all LAN torneTec Borrow CmContainers.
        /// </summary>
        internal ObservableCollection<CmContainer> LanBorrowContainers
        {
            get
            {
                if (this.lanContainerCollectionRequired)
                {
                    this.ExecuteCollectLanContainers(false, false, false);
                }

                return this.lanBorrowContainers;
            }
        }

        /// <summary>
        /// Gets if the ticket information for the local containers have been collected.
        /// </summary>
        internal bool LocalContainersTicketsCollected
        {
            get
            {
                return this.localContainersTicketsCollected;
            }
        }

        /// <summary>
        /// Gets if the local containers where collected.
        /// </summary>
        internal bool LocalContainersCollected
        {
            get
            {
                return this.localContainersCollected; 
            }
        }

        /// <summary>
        /// Gets if the ticket information for the LAN containers have been collected.
        /// </summary>
        internal bool LanContainersTicketsCollected
        {
            get
            {
                return this.lanContainersTicketsCollected;
            }
        }

        /// <summary>
        /// Gets if the LAN containers where collected.
        /// </summary>
        internal bool LanContainersCollected
        {
            get
            {
                return this.lanContainersCollected; 
            }
        }

        /// <summary>
        /// Gets if the ticket information for the torneTec hardware containers have been collected.
        /// </summary>
        internal bool TornetecHardwareContainersTicketsCollected
        {
            get
            {
                return this.tornetecHardwareContainersTicketsCollected;
            }
        }

        /// <summary>
        /// Gets if the torneTec hardware containers where collected.
        /// </summary>
        internal bool TornetecHardwareContainersCollected
        {
            get
            {
                return this.tornetecHardwareContainersCollected; 
            }
        }

        /// <summary>
        /// Gets if any of the containers collections is running.
        /// </summary>
        private bool AnyCollectionRunning
        {
            get
            {
                // Borrow-info collections are not part of this check. Their completion lambdas
                // check the other running flags themselves.
                return this.localContainerCollectionRunning || this.lanContainerCollectionRunning || this.tornetecHardwareContainerCollectionRunning;
            }
        }

        /// <summary>
        /// Gets if the container info is collected for all local and LAN borrowed items.
        /// </summary>
        internal bool InfoCollectedForBorrowedItems
        {
            get
            {
                // Hardware collection counts only when TornetecSystems has at least one system.
                // With no systems, the local and LAN borrow flags decide alone.
                return this.localBorrowInfoCollected && this.lanBorrowInfoCollected &&
                       (!TornetecSystems.Instance.AllSystems.Any() || this.tornetecHardwareContainersCollected);
            }
        }

        /// <summary>
        /// Gets/sets if PropertyChanged is suppressed.
        /// </summary>
        internal bool SuppressOnPropertyChanged
        {
            get
            {
                return suppressOnPropertyChanged;
            }

            set
            {
                this.suppressOnPropertyChanged = value;

                // Only clearing the flag raises an event, and its name is
                // SuppressOnPropertyChanged. This single notification is how listeners learn that
                // a collection has finished. Setting the flag to true raises nothing.
                if (!this.suppressOnPropertyChanged)
                {
                    this.OnPropertyChanged(nameof(this.SuppressOnPropertyChanged));
                }
            }
        }

        #endregion Properties

        #region INotifyPropertyChanged

        /// <summary>
        /// Event raised if a property has changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged

        #region Private methods

        /// <summary>
        /// Method called from TornetecSystems if changes have been made.
        /// </summary>
        /// <param name="sender">Sending object.</param>
        /// <param name="e">Event arguments.</param>
        private void TornetecSystemsChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change reported by TornetecSystems starts a hardware collection.
            // Refresh for the hardware location does not collect by itself. It stores the ticket
            // request in tornetecHardwareTicketCollectionRequired and refreshes TornetecSystems,
            // and the request is picked up here.
            ExecuteCollectTornetecHardwareContainers(this.tornetecHardwareTicketCollectionRequired);
        }

        /// <summary>
        /// Method called when a CmContainer has been refreshed.
        /// </summary>
        /// <param name="sender">Sending object.</param>
        /// <param name="eventArgs">Event arguments.</param>
        private void CmContainerOnContainerRefreshed(object sender, ContainerRefreshedEventArgs eventArgs)
        {
            try
            {
                // The sender has to be a CmContainer. Any other sender throws an
                // InvalidCastException, which the catch below logs, and no flag changes.
                switch (((CmContainer)sender).Location)
                {
                    case CmContainerLocation.Local:
                        // A status flag stays true only if it was already true and this container
                        // refresh also did that part of the work. For example, tickets collected
                        // plus a refresh without WithUpdateTickets gives false. A container
                        // refresh can never set a flag back to true.
                        this.localContainersTicketsCollected = this.localContainersTicketsCollected && eventArgs.WithUpdateTickets;
                        this.localBorrowInfoCollected = this.localBorrowInfoCollected && eventArgs.WithCollectInfoForBorrowedItems;
                        break;

                    case CmContainerLocation.Lan:
                        // For LAN containers the ticket flag is reset on every refresh, whatever
                        // WithUpdateTickets says. Only a full LAN collection with tickets sets it
                        // again.
                        this.lanContainersTicketsCollected = false;
                        this.lanBorrowInfoCollected = this.lanBorrowInfoCollected && eventArgs.WithCollectInfoForBorrowedItems;
                        break;

                    case CmContainerLocation.TornetecHardware:
                        this.tornetecHardwareContainersTicketsCollected = false;
                        break;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Fills the given collections with CmContainer instances of regular refresh CmContainers from the given collection using the given parameters.
        /// </summary>
        /// <param name="targetCollection"><see cref="ObservableCollection{CmContainer}"/> to be filled.</param>
        /// <param name="sourceCollection"><see cref="List{CmContainer}"/> to fill target collection from.</param>
        private void FillCollectionWithRegularLicenseContainers(ObservableCollection<CmContainer> targetCollection, List<CmContainer> sourceCollection)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

                // If either collection is null, the target is left unchanged and nothing is
                // cleared.
                if ((targetCollection != null) && (sourceCollection != null))
                {
                    // Empty target collection
                    targetCollection.Clear();

                    // Fill target collection with license containers which are no borrow containers
                    foreach (CmContainer container in sourceCollection)
                    {
                        // Containers that fail IsTornetecContainer, borrow containers included,
                        // are logged and skipped.
                        if (container.IsTornetecContainer)
                        {
                            targetCollection.Add(container);
                        }
                        else
                        {
                            SessionManagerLogging.WriteInfoLogEntry(GetType(), "The CmContainer '" + container.SerialNumber + "' is no torneTec CmContainer and will be ignored.");
                        }
                    }
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Fills the given collections with CmContainer instances of refresh CmContainers from the given collection using the given parameters.
        /// </summary>
        /// <param name="targetCollection"><see cref="ObservableCollection{CmContainer}"/> to be filled.</param>
        /// <param name="sourceCollection"><see cref="List{CmContainer}"/> to fill target collection from.</param>
        private void FillCollectionWithBorrowContainers(ObservableCollection<CmContainer> targetCollection, List<CmContainer> sourceCollection)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

                if ((targetCollection != null) && (sourceCollection != null))
                {
                    // Empty target collection
                    targetCollection.Clear();

                    // Fill target collection with borrow license containers
                    foreach (CmContainer container in sourceCollection)
                    {
                        if (container.IsTornetecBorrowContainer)
                        {
                            targetCollection.Add(container);

                        }
                    }
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Fills the given collections with all CmContainer instances from the given collection using the given parameters.
        /// </summary>
        /// <param name="targetCollection"><see cref="ObservableCollection{CmContainer}"/> to be filled.</param>
        /// <param name="sourceCollection"><see cref="List{CmContainer}"/> to fill target collection from.</param>
        private void FillCollectionWithAllContainers(ObservableCollection<CmContainer> targetCollection, List<CmContainer> sourceCollection)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

                if ((targetCollection != null) && (sourceCollection != null))
                {
                    // Empty target collection
                    targetCollection.Clear();

                    // Fill target collection with all license containers
                    List<CmContainer> collectionWithoutBlacklistedContainers = new List<CmContainer>();

                    foreach (CmContainer container in sourceCollection)
                    {
                        // Do not add blacklisted containers
                        if (!container.IsBlacklisted)
                        {
                            // A container is kept if it carries either of the two firm codes.
                            if (container.HasFirmItem(Constants.PreUfcFirmCode) || container.HasFirmItem(Constants.FirmCode))
                            {
                                collectionWithoutBlacklistedContainers.Add(container);
                            }
                        }
                    }

                    targetCollection.AddRange(collectionWithoutBlacklistedContainers);
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Executes the collection of local CmContainer instances.
        /// </summary>
        /// <param name="silent">Flag if silent mode should be used.</param>
        /// <param name="collectTicketsForLicenseEntries">Flag if ticket information should be collected for the license entries of the local CmContainer instances from SLC.</param>
        /// <param name="collectBorrowInfo">Flag if borrow info should be collected for borrowed items of the local CmContainer instances from SLC.</param>
        private void ExecuteCollectLocalContainers(bool silent = false, bool collectTicketsForLicenseEntries = false, bool collectBorrowInfo = false)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start. (Further actions will be performed in a separate thread.)");

            try
            {
                if (!localContainerCollectionRunning)
                {
                    // Suppression is switched on before the work starts. The completed handler
                    // clears it only when no other container collection is still running, so
                    // listeners get one notification after the last of them.
                    SuppressOnPropertyChanged = true;
                    // The required flag is only ever cleared, never set back. Each lazy getter
                    // therefore starts a collection at most once per location, and later updates
                    // have to go through Refresh or RefreshSilent.
                    this.localContainerCollectionRequired = false;
                    this.localContainerCollectionRunning = true;
                    // The collected flags drop to false until the completed handler runs.
                    // InfoCollectedForBorrowedItems and the waits in
                    // EnsureInfoForBorrowedItemsCollected read this as work still in progress.
                    this.localContainersCollected = false;
                    this.localBorrowInfoCollected = false;

                    // Layout of the argument array: index 0 is the ticket flag and index 1 is the
                    // borrow flag. DoWork copies both to indexes 2 and 3 of its result, and the
                    // completed handler reads them from there.
                    object[] arguments = new object[2];
                    arguments[0] = collectTicketsForLicenseEntries;
                    arguments[1] = collectBorrowInfo;

                    if (silent)
                    {
                        // A BackgroundWorker raises RunWorkerCompleted on the synchronization
                        // context that was current at RunWorkerAsync. Callers reach this from the
                        // dispatcher thread, so the bound collections are filled on that thread.
                        BackgroundWorker worker = new BackgroundWorker();
                        worker.DoWork += this.CollectLocalContainersDoWork;
                        worker.RunWorkerCompleted += this.CollectLocalContainersCompleted;
                        worker.RunWorkerAsync(arguments);
                    }
                    else
                    {
                        // The non-silent path runs through the shared background operation
                        // launcher with a progress message, and the same DoWork and completed
                        // handlers as the silent path.
                        BackgroundOperationLauncher.Instance.StartOperation("Collecting CmContainer and license information...", true, true, this.CollectLocalContainersDoWork, null, this.CollectLocalContainersCompleted, arguments);
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Executes the collection of LAN CmContainer instances.
        /// </summary>
        /// <param name="silent">Flag if silent mode should be used.</param>
        /// <param name="collectTicketsForLicenseEntries">Flag if ticket information should be collected for the license entries of the local LAN instances from SLC.</param>
        /// <param name="collectBorrowInfo">Flag if borrow info should be collected for borrowed items of the local CmContainer instances from SLC.</param>
        private void ExecuteCollectLanContainers(bool silent = false, bool collectTicketsForLicenseEntries = false, bool collectBorrowInfo = false)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start. (Further actions will be performed in a separate thread.)");

            try
            {
                if (!lanContainerCollectionRunning)
                {
                    SuppressOnPropertyChanged = true;
                    this.lanContainerCollectionRequired = false;
                    this.lanContainerCollectionRunning = true;
                    this.lanContainersCollected = false;
                    this.lanBorrowInfoCollected = false;

                    object[] arguments = new object[2];
                    arguments[0] = collectTicketsForLicenseEntries;
                    arguments[1] = collectBorrowInfo;

                    if (silent)
                    {
                        BackgroundWorker worker = new BackgroundWorker();
                        worker.DoWork += this.CollectLanContainersDoWork;
                        worker.RunWorkerCompleted += this.CollectLanContainersCompleted;
                        worker.RunWorkerAsync(arguments);
                    }
                    else
                    {
                        BackgroundOperationLauncher.Instance.StartOperation("Collecting CmContainer and license information...", true, true, this.CollectLanContainersDoWork, null, this.CollectLanContainersCompleted, arguments);
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Executes the collection of torneTec hardware CmContainer instances.
        /// </summary>
        /// <param name="collectTicketsForLicenseEntries">Flag if ticket information should be collected for the license entries of the local torneTec hardware instances from SLC.</param>
        private void ExecuteCollectTornetecHardwareContainers(bool collectTicketsForLicenseEntries = false)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start. (Further actions will be performed in a separate thread.)");

            try
            {
                if (!tornetecHardwareContainerCollectionRunning)
                {
                    // Clearing the required flag stops the lazy hardware getters from starting
                    // another collection while this one is queued.
                    this.tornetecHardwareContainerCollectionRequired = false;
                    this.tornetecHardwareContainerCollectionRunning = true;
                    this.tornetecHardwareContainersCollected = false;
                    // The pending ticket request is consumed here, so a later TornetecSystems
                    // change collects without tickets unless Refresh asks again.
                    this.tornetecHardwareTicketCollectionRequired = false;

                    object[] arguments = new object[1];
                    arguments[0] = collectTicketsForLicenseEntries;

                    BackgroundOperationLauncher.Instance.StartOperation("Collecting CmContainer and license information...", true, true, this.CollectTornetecHardwareContainersDoWork, null, this.CollectTornetecHardwareContainersCompleted, arguments);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Worker thread method to collect local CmContainer and license information.
        /// </summary>
        /// <param name="sender">Sending object.</param>
        /// <param name="args"><see cref="DoWorkEventArgs"/> instance.</param>
        private void CollectLocalContainersDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                object[] arguments = (object[])args.Argument;
                bool collectTicketsForLicenseEntries = (bool)arguments[0];
                bool collectBorrowInfo = (bool)arguments[1];

                // Set empty list as default result
                List<CmContainer> localDonglesList = new List<CmContainer>();
                List<CmContainer> localActList = new List<CmContainer>();
                // Result is assigned before any container is enumerated. If collection throws, the
                // exception is caught and logged, and the completed handler still receives the
                // lists collected so far, possibly empty, instead of a missing result.
                args.Result = new object[] { localDonglesList, localActList, arguments[0], arguments[1] };

                // Fill temporary collections
                foreach (CmContainerInfo info in CmContainer.GetLocalDongles())
                {
                    localDonglesList.Add(new CmContainer(info));
                }

                foreach (CmContainerInfo info in CmContainer.GetLocalActContainers())
                {
                    localActList.Add(new CmContainer(info));
                }

                // Collect ticket information only if required to save time
                if (collectTicketsForLicenseEntries)
                {
                    // ACT containers come first, then dongles. Both kinds are sent to the gateway
                    // in one ticket update.
                    List<CmContainer> allLicenseContainers = new List<CmContainer>();
                    allLicenseContainers.AddRange(localActList);
                    allLicenseContainers.AddRange(localDonglesList);

                    GatewayAccess.UpdateTicketsForLicenseEntries(CmContainer.GetLicenseEntries(allLicenseContainers));
                }

                // Borrow info is gathered per container on the worker thread, dongles first and
                // then ACT containers.
                if (collectBorrowInfo)
                {
                    // Collect borrow information for local license containers
                    foreach (CmContainer container in localDonglesList)
                    {
                        container.CollectInfoForBorrowedItems();
                    }

                    // Collect borrow information for local ACT containers
                    foreach (CmContainer container in localActList)
                    {
                        container.CollectInfoForBorrowedItems();
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Worker thread method that is run on completion to collect local CmContainer and license information.
        /// </summary>
        /// <param name="sender">Sending object.</param>
        /// <param name="args"><see cref="RunWorkerCompletedEventArgs"/> instance.</param>
        private void CollectLocalContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] result = (object[])args.Result;
                List<CmContainer> localDonglesList = (List<CmContainer>)result[0];
                List<CmContainer> localActList = (List<CmContainer>)result[1];
                bool collectTicketsForLicenseEntries = (bool)result[2];
                bool collectBorrowInfo = (bool)result[3];

                // Regular license container collections
                FillCollectionWithRegularLicenseContainers(localDongles, localDonglesList);
                // Regular lists keep only containers that pass IsTornetecContainer. Each target is
                // cleared before it is filled, so a failed collection leaves it empty.
                FillCollectionWithRegularLicenseContainers(localAct, localActList);

                // Further collections
                FillCollectionWithBorrowContainers(localBorrowContainers, localActList);
                // allLocalDongles and allLocalContainers keep containers that are not blacklisted
                // and carry either firm code, regular and borrow alike.
                FillCollectionWithAllContainers(allLocalDongles, localDonglesList);
                List<CmContainer> allLocalContainersList = new List<CmContainer>();
                allLocalContainersList.AddRange(localDonglesList);
                allLocalContainersList.AddRange(localActList);
                FillCollectionWithAllContainers(allLocalContainers, allLocalContainersList);

                // Set status
                this.localContainerCollectionRunning = false;
                // The ticket flag is cleared first and set again below only if tickets were
                // requested, so a collection without tickets always ends with the flag false.
                this.localContainersTicketsCollected = false;
                this.localContainersCollected = true;
                // Borrow info counts as collected only when this run gathered it.
                // ExecuteCollectLocalContainers cleared the flag when the run started.
                if (collectBorrowInfo)
                {
                    this.localBorrowInfoCollected = true;
                }

                if (collectTicketsForLicenseEntries)
                {
                    this.localContainersTicketsCollected = true;
                }

                // Only the last of the concurrent local, LAN and hardware collections switches
                // suppression off and triggers the notification.
                if(!this.AnyCollectionRunning)
                {
                    SuppressOnPropertyChanged = false;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Worker thread method to collect LAN CmContainer and license information.
        /// </summary>
        /// <param name="sender">Sending object.</param>
        /// <param name="args"><see cref="DoWorkEventArgs"/> instance.</param>
        private void CollectLanContainersDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                object[] arguments = (object[])args.Argument;
                bool collectBorrowInfo = (bool)arguments[1];

                // Set empty list as default result
                List<CmContainer> lanDonglesList = new List<CmContainer>();
                List<CmContainer> lanActList = new List<CmContainer>();
                // The LAN worker reads only the borrow flag. The ticket flag is passed through
                // unread, because tickets are fetched later by the completed handler.
                args.Result = new object[] { lanDonglesList, lanActList, arguments[0], arguments[1] };

                // Fill temporary collections
                foreach (CmContainerInfo info in CmContainer.GetLanDongles())
                {
                    lanDonglesList.Add(new CmContainer(info));
                }

                foreach (CmContainerInfo info in CmContainer.GetLanActContainers())
                {
                    lanActList.Add(new CmContainer(info));
                }

                if (collectBorrowInfo)
                {
                    // Collect borrow information for LAN license containers
                    foreach (CmContainer container in lanDonglesList)
                    {
                        container.CollectInfoForBorrowedItems();
                    }

                    // Collect borrow information for LAN ACT containers
                    foreach (CmContainer container in lanActList)
                    {
                        container.CollectInfoForBorrowedItems();
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Worker thread method that is run on completion to collect LAN CmContainer and license information.
        /// </summary>
        /// <param name="sender">Sending object.</param>
        /// <param name="args"><see cref="RunWorkerCompletedEventArgs"/> instance.</param>
        private void CollectLanContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] result = (object[])args.Result;
                List<CmContainer> lanDonglesList = (List<CmContainer>)result[0];
                List<CmContainer> lanActList = (List<CmContainer>)result[1];
                bool collectTicketsForLicenseEntries = (bool)result[2];
                bool collectBorrowInfo = (bool)result[3];

                // Regular license container collections
                FillCollectionWithRegularLicenseContainers(lanDongles, lanDonglesList);
                FillCollectionWithRegularLicenseContainers(lanAct, lanActList);

                // Further collections
                FillCollectionWithBorrowContainers(lanBorrowContainers, lanActList);
                List<CmContainer> allLanContainersList = new List<CmContainer>();
                allLanContainersList.AddRange(lanDonglesList);
                allLanContainersList.AddRange(lanActList);
                // allLanContainers receives only containers that pass IsTornetecContainer. The
                // local all-list is filtered by blacklist and firm code instead.
                FillCollectionWithRegularLicenseContainers(allLanContainers, allLanContainersList);

                if (collectTicketsForLicenseEntries)
                {
                    // The ticket update reports back through a callback. Until then
                    // lanContainerCollectionRunning stays true, which keeps notifications
                    // suppressed and blocks a new LAN collection.
                    GatewayAccess.UpdateTicketsForLicenseEntries(allLanContainers.ToList(), UpdateTicketsForLanLicenseEntriesCompleted);
                }
                else
                {
                    // Set status
                    this.lanContainerCollectionRunning = false;
                    this.lanContainersTicketsCollected = false;
                    this.lanContainersCollected = true;
                    if (collectBorrowInfo)
                    {
                        this.lanBorrowInfoCollected = true;
                    }

                    if (!this.AnyCollectionRunning)
                    {
                        SuppressOnPropertyChanged = false;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Worker thread method to collect torneTec hardware CmContainer and license information.
        /// </summary>
        /// <param name="sender">Sending object.</param>
        /// <param name="args"><see cref="DoWorkEventArgs"/> instance.</param>
        private void CollectTornetecHardwareContainersDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                object[] arguments = (object[])args.Argument;
                bool collectTicketsForLicenseEntries = (bool)arguments[0];

                // Set empty list as default result
                List<CmContainer> tornetecHardwareList = new List<CmContainer>();
                args.Result = new object[] { tornetecHardwareList, arguments[0] };

                // Fill temporary lists
                List<CmContainer> allTornetecHardwareList = new List<CmContainer>();
                // AllSystems is copied into a new list before enumeration, so changes to it during
                // the loop do not affect this collection.
                List<SystemInfo> systemInfos = new List<SystemInfo>(TornetecSystems.Instance.AllSystems);
                foreach (SystemInfo system in systemInfos)
                {
                    allTornetecHardwareList.AddRange(system.Containers);
                }

                // Collect ticket information only if required to save time
                if (collectTicketsForLicenseEntries)
                {
                    GatewayAccess.UpdateTicketsForLicenseEntries(CmContainer.GetLicenseEntries(allTornetecHardwareList));
                }

                // The result list is filled only after the optional ticket update. If that update
                // throws, the hardware collections are cleared on completion.
                tornetecHardwareList.AddRange(allTornetecHardwareList);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Worker thread method that is run on completion to collect torneTec hardware CmContainer and license information.
        /// </summary>
        /// <param name="sender">Sending object.</param>
        /// <param name="args"><see cref="RunWorkerCompletedEventArgs"/> instance.</param>
        private void CollectTornetecHardwareContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] result = (object[])args.Result;
                List<CmContainer> tornetecHardwareList = (List<CmContainer>)result[0];
                bool collectTicketsForLicenseEntries = (bool)result[1];

                // Regular license container collections
                FillCollectionWithRegularLicenseContainers(allTornetecHardwareContainers, tornetecHardwareList);

                // Further collections
                FillCollectionWithBorrowContainers(tornetecHardwareBorrowContainers, tornetecHardwareList);

                // Set status
                this.tornetecHardwareContainerCollectionRunning = false;
                // The ticket flag simply mirrors this run's request, so a run without tickets
                // clears it.
                this.tornetecHardwareContainersTicketsCollected = collectTicketsForLicenseEntries;
                this.tornetecHardwareContainersCollected = true;
                if(!this.AnyCollectionRunning)
                {
                    SuppressOnPropertyChanged = false;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Completion callback for the LAN ticket update. It sets the same status that the path
        /// without tickets sets in CollectLanContainersCompleted, but with the ticket flag set to
        /// true.
        /// </summary>
        private void UpdateTicketsForLanLicenseEntriesCompleted(object sender, RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
            // Borrow-info status is not changed here, only the collection, ticket and running
            // flags.
            this.lanContainerCollectionRunning = false;
            this.lanContainersTicketsCollected = true;
            this.lanContainersCollected = true;
            if (!this.AnyCollectionRunning)
            {
                SuppressOnPropertyChanged = false;
            }
        }

        /// <summary>
        /// Collects the container information for borrowed items of all local containers.
        /// </summary>
        private void CollectLocalInfoForBorrowedItems()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            if (!localBorrowInfoCollectionRunning)
            {
                // The running flag is set before the operation starts, so a second call made
                // before completion does nothing.
                localBorrowInfoCollectionRunning = true;

                BackgroundOperationLauncher.Instance.StartOperation(
                    "Collecting license borrow information...",
                    true,
                    true,
                    (_, _) =>
                    {
                        foreach (CmContainer container in allLocalContainers)
                        {
                            container.CollectInfoForBorrowedItems();
                        }
                    },
                    null,
                    (_, _) =>
                    {
                        localBorrowInfoCollectionRunning = false;
                        localBorrowInfoCollected = true;
                        // Local borrow collection lifts suppression only when neither a LAN borrow
                        // collection nor a LAN container collection is still running. Otherwise
                        // the later one raises the notification.
                        if(!lanBorrowInfoCollectionRunning && !lanContainerCollectionRunning)
                        {
                            SuppressOnPropertyChanged = false;
                        }
                    },
                    null);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Collects the container information for borrowed items of all LAN containers.
        /// </summary>
        private void CollectLanInfoForBorrowedItems()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            if (!lanBorrowInfoCollectionRunning)
            {
                lanBorrowInfoCollectionRunning = true;

                BackgroundOperationLauncher.Instance.StartOperation(
                    "Collecting license borrow information...",
                    true,
                    true,
                    (_, _) =>
                    {
                        foreach (CmContainer container in allLanContainers)
                        {
                            container.CollectInfoForBorrowedItems();
                        }
                    },
                    null,
                    (_, _) =>
                    {
                        lanBorrowInfoCollectionRunning = false;
                        lanBorrowInfoCollected = true;
                        // Same rule as for local borrow info, with local and LAN swapped.
                        if (!localBorrowInfoCollectionRunning && !localContainerCollectionRunning)
                        {
                            SuppressOnPropertyChanged = false;
                        }
                    },
                    null);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }
        
        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property that has changed.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // While suppression is on, notifications are dropped, not queued. A listener that
            // misses one must rely on the notification raised when suppression is cleared.
            if (!SuppressOnPropertyChanged)
            {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Raising PropertyChanged event.");
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        }
        #endregion Private methods

        #region Internal methods

        /// <summary>
        /// Collects the ticket information for all local containers.
        /// </summary>
        internal async Task CollectTicketsForLocalContainersAsync()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // The status bar is resolved before the try block, so a resolution failure reaches the
            // caller instead of the log.
            IStatusBar statusBar = ContainerLocator.Current.Resolve<IStatusBar>();
            
            try
            {
                statusBar.AdditionalInfo = string.Empty;
                statusBar.OnStartLongRunningTask(true);
                statusBar.IsHighlighted = true;

                if (LocalContainersCollected)
                {
                    statusBar.Info = "Retrieving ticket information from the torneTec License Central...";
                    // The list is copied with ToList before the thread-pool work starts. The
                    // ticket flag is set only after the await has finished.
                    await Task.Run(() =>
                    {
                        GatewayAccess.UpdateTicketsForLicenseEntries(CmContainer.GetLicenseEntries(AllLocalContainers.ToList()));
                    });

                    // The ticket flag is set only when the update has run over already-collected
                    // containers.
                    this.localContainersTicketsCollected = true;
                }
                else
                {
                    statusBar.Info = "Collecting CmContainer and license information...";
                    // Refresh only starts a collection with tickets and returns, so the finally
                    // block ends the status bar task before that collection completes.
                    this.Refresh(CmContainerLocation.Local, true);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
            finally
            {
                statusBar.OnFinishedLongRunningTask();
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Collects the ticket information for all torneTec hardware containers.
        /// </summary>
        internal async Task CollectTicketsForTornetecHardwareContainersAsync()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            IStatusBar statusBar = ContainerLocator.Current.Resolve<IStatusBar>();

            try
            {
                statusBar.AdditionalInfo = string.Empty;
                statusBar.OnStartLongRunningTask(true);
                statusBar.IsHighlighted = true;

                if (TornetecHardwareContainersCollected)
                {
                    statusBar.Info = "Retrieving ticket information from the torneTec License Central...";
                    await Task.Run(() =>
                    {
                        GatewayAccess.UpdateTicketsForLicenseEntries(CmContainer.GetLicenseEntries(AllTornetecHardwareContainers.ToList()));
                    });

                    this.tornetecHardwareContainersTicketsCollected = true;
                }
                else
                {
                    statusBar.Info = "Collecting CmContainer and license information...";
                    this.Refresh(CmContainerLocation.TornetecHardware, true);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
            finally
            {
                statusBar.OnFinishedLongRunningTask();
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Collects container information for the defined containers and all local and LAN borrowed items.
        /// </summary>
        /// <param name="containers">List of containers for which the information shall be collected. This list has to contain the serial numbers of regular refresh containers.</param>
        /// <param name="continueAction">Action to be executed after completion.</param>
        internal void EnsureInfoForBorrowedItemsCollected(List<string> containers, Action continueAction)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

                if (!InfoCollectedForBorrowedItems)
                {
                    // Set up tasks to monitor the collection of local and LAN containers
                    var localTcs = new TaskCompletionSource<bool>();
                    var lanTcs = new TaskCompletionSource<bool>();

                    // The handler runs on every PropertyChanged and completes each source once its
                    // collected flag becomes true. TrySetResult together with the IsCompleted
                    // check means a repeated notification has no further effect.
                    PropertyChangedEventHandler handler = (_, _) =>
                    {
                        if (LocalContainersCollected && !localTcs.Task.IsCompleted)
                        {
                            localTcs.TrySetResult(true);
                        }

                        if (LanContainersCollected && !lanTcs.Task.IsCompleted)
                        {
                            lanTcs.TrySetResult(true);
                        }
                    };
                    PropertyChanged += handler;

                    if (!LocalContainersCollected)
                    {
                        // Invoke waits until the refresh has been started on the dispatcher
                        // thread. It does not wait for the collection, which finishes later and is
                        // reported through the handler above.
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            this.Refresh(CmContainerLocation.Local);
                        });
                    }
                    else
                    {
                        localTcs.TrySetResult(true);
                    }

                    if (!LanContainersCollected)
                    {
                        Application.Current.Dispatcher.Invoke(() =>
                        {
                            this.Refresh(CmContainerLocation.Lan);
                        });
                    }
                    else
                    {
                        lanTcs.TrySetResult(true);
                    }

                    // The continuation runs in the completion callback of the background
                    // operation, after borrow info for the requested serial numbers has been
                    // collected.
                    BackgroundOperationLauncher.Instance.StartOperation(
                        "Collecting required borrow information...",
                        true,
                        true,
                        (_, _) =>
                        {
                            Task.WhenAll(new[] { localTcs.Task, lanTcs.Task }).Wait();

                            // The handler is removed from inside the background operation, so the
                            // notifications that complete the two sources are only observed until
                            // this point.
                            PropertyChanged -= handler;

                            // Collect borrow information for the requested local and LAN containers
                            List<CmContainer> allContainers = new();
                            allContainers.AddRange(AllLocalContainers);
                            allContainers.AddRange(AllLanContainers);

                            foreach (CmContainer container in allContainers)
                            {
                                // Only containers whose serial number is in the list are
                                // processed. List.Contains compares strings with default,
                                // case-sensitive equality.
                                if (containers.Contains(container.SerialNumber))
                                {
                                    container.CollectInfoForBorrowedItems();
                                }
                            }
                        },
                        null,
                        (_, _) =>
                        {
                            continueAction?.Invoke();
                        },
                        null);
                }
                else
                {
                    // When borrow info is already complete, the continuation runs at once on the
                    // calling thread, with no background operation.
                    continueAction?.Invoke();
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Collects container information for all local and LAN borrowed items.
        /// </summary>
        internal void CollectInfoForBorrowedItems()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // Container.LicenseItems has to be invoked in the Dispatcher thread because of merging field color entries
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method was called from a thread which is not the Dispatcher thread and will be invoked in the Dispatcher thread.");
                // BeginInvoke queues the call and returns at once, so the caller continues before
                // any collection has started.
                Application.Current.Dispatcher.BeginInvoke(CollectInfoForBorrowedItems);
                return;
            }

            // Ensure that containers are collected
            if (!LanContainersCollected)
            {
                // Borrow info is requested with the collection itself, so it is gathered in the
                // same background pass as the containers.
                this.Refresh(CmContainerLocation.Lan, false, true);
            }
            else
            {
                // Collect borrow information for LAN license containers
                if (!this.lanBorrowInfoCollected)
                {
                    this.CollectLanInfoForBorrowedItems();
                }
            }

            if (!LocalContainersCollected)
            {
                this.Refresh(CmContainerLocation.Local, false, true);
            }
            else
            {
                // Collect borrow information for local license containers
                if (!this.localBorrowInfoCollected)
                {
                    this.CollectLocalInfoForBorrowedItems();
                }
            }

            // Hardware containers are collected without tickets here. Borrow info for them comes
            // only from the borrow filter applied when the collection completes.
            if (!this.tornetecHardwareContainersCollected)
            {
                this.ExecuteCollectTornetecHardwareContainers();
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Invalidates the required borrow containers. By that they will be updated (refreshed) if the property CollectedContainers is requested next time.
        /// </summary>
        /// <param name="containerLocation"><see cref="CmContainerLocation"/> instance defining the location of the containers whose information shall be updated.</param>
        internal void InvalidateInfoForBorrowedItems(CmContainerLocation containerLocation)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");
            switch (containerLocation)
            {
                case CmContainerLocation.Local:
                    // Only the flags are reset and the collected data stays in place. The hardware
                    // location is ignored here.
                    this.localBorrowInfoCollected = false;
                    break;

                case CmContainerLocation.Lan:
                    this.lanBorrowInfoCollected = false;
                    break;
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Called after the addition of a new CmContainer.
        /// </summary>
        /// <param name="newContainer">New <see cref="CmContainer"/> instance.</param>
        internal void AddNewContainer(CmContainer newContainer)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

                // A container that is neither a regular nor a borrow torneTec container is logged
                // and ignored, and no notification is raised.
                if (!newContainer.IsTornetecContainer && !newContainer.IsTornetecBorrowContainer)
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "The CmContainer '" + newContainer.SerialNumber + "' is no torneTec CmContainer and no torneTec Borrow CmContainer and will be ignored.");
                    return;
                }

                switch (newContainer.Location)
                {
                    case CmContainerLocation.Local:
                        // A local container goes into the all-local list and into either the ACT
                        // or the borrow list. The dongle lists are not updated here and are
                        // replaced by the next full collection.
                        allLocalContainers.Add(newContainer);
                        
                        if (newContainer.IsTornetecContainer)
                        {
                            localAct.Add(newContainer);
                        }
                        else if (newContainer.IsTornetecBorrowContainer)
                        {
                            localBorrowContainers.Add(newContainer);
                        }
                        break;

                    case CmContainerLocation.Lan:
                        // A LAN container goes into the ACT and all-LAN lists whether or not it is
                        // a borrow container.
                        lanAct.Add(newContainer);
                        allLanContainers.Add(newContainer);
                        break;

                    case CmContainerLocation.TornetecHardware:
                        // Hardware containers are not added directly. The TornetecSystems refresh
                        // leads to a new collection through TornetecSystemsChanged.
                        TornetecSystems.Instance.Refresh();
                        break;
                }
                // CallerMemberName passes "AddNewContainer" as the property name. The notification
                // is dropped while a collection has suppression switched on.
                OnPropertyChanged();
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Ensures that any startet refresh containers task is completed before the provided continue action is executed.
        /// </summary>
        /// <param name="continueAction">Continue action to be executed after refresh containers evaluation has finished.</param>
        internal void EnsureRefreshContainersTaskNotRunning(Action continueAction)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

                // refreshContainersTask holds only the most recent RefreshContainersAsync run. A
                // run started earlier and still active is not waited for.
                if ((refreshContainersTask != null) && !refreshContainersTask.IsCompleted)
                {
                    BackgroundOperationLauncher.Instance.StartOperation(
                        "Collecting information for modified CmContainer...",
                        true,
                        true,
                        (_, _) =>
                        {
                            // Wait blocks the background operation's thread, not the dispatcher.
                            // If the refresh task faulted, Wait throws an AggregateException.
                            refreshContainersTask.Wait();
                        },
                        null,
                        (_, _) =>
                        {
                            continueAction?.Invoke();
                        },
                        null);
                }
                else
                {
                    continueAction?.Invoke();
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
            }
        }

        /// <summary>
        /// Refreshes the information of the given <see cref="CmContainer"/> instances.
        /// </summary>
        /// <param name="containers">Collection with containers to be refreshed.</param>
        /// <param name="updateTickets">Flag if ticket information shall be updated as well.</param>
        /// <param name="collectInfoForBorrowedItems">Flag if info for borrowed items shall be collected as well.</param>
        internal async Task RefreshContainersAsync(IEnumerable<CmContainer> containers, bool updateTickets = false, bool collectInfoForBorrowedItems = false)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            try
            {
                // Suppression covers the whole run, so the per-container refreshes do not raise
                // one notification each.
                SuppressOnPropertyChanged = true;
                // The task is stored before it is awaited, so
                // EnsureRefreshContainersTaskNotRunning can see it while it runs.
                this.refreshContainersTask = Task.Run(() =>
                {
                    foreach (CmContainer container in containers)
                    {
                        container.Refresh(updateTickets, collectInfoForBorrowedItems);
                    }
                });

                await this.refreshContainersTask;
                // One notification is raised after all containers have been refreshed, instead of
                // one per container.
                SuppressOnPropertyChanged = false;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex);
                SuppressOnPropertyChanged = false;
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Refreshes the container information of the given location.
        /// </summary>
        /// <param name="containerLocation"><see cref="CmContainerLocation"/> instance defining the location of the container collection which shall be refreshed.</param>
        /// <param name="collectTicketsForLicenseEntries">Flag if ticket information should be collected for the license entries of the container(s) after refreshing containers from SLC.</param>
        /// <param name="collectInfoForBorrowedItems">Flag if borrow information should be collected for the borrowed items of the container(s) after refreshing containers from SLC.</param>
        internal void Refresh(CmContainerLocation containerLocation, bool collectTicketsForLicenseEntries = false, bool collectInfoForBorrowedItems = false)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // LicenseContainers.Refresh has to be invoked in the Dispatcher thread because of merging field color entries
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method was called from a thread which is not the Dispatcher thread and will be invoked in the Dispatcher thread.");
                // Calls from other threads are queued to the dispatcher and return before the
                // refresh starts. On the dispatcher thread the work continues below.
                Application.Current.Dispatcher.BeginInvoke(() => this.Refresh(containerLocation, collectTicketsForLicenseEntries, collectInfoForBorrowedItems), []);
                return;
            }
            
            switch (containerLocation)
            {
                case CmContainerLocation.Local:
                    if (!this.localContainerCollectionRunning)
                    {
                        this.ExecuteCollectLocalContainers(false, collectTicketsForLicenseEntries, collectInfoForBorrowedItems);
                    }

                    break;

                case CmContainerLocation.Lan:
                    if (!this.lanContainerCollectionRunning)
                    {
                        this.ExecuteCollectLanContainers(false, collectTicketsForLicenseEntries, collectInfoForBorrowedItems);
                    }

                    break;

                case CmContainerLocation.TornetecHardware:
                    if (!this.tornetecHardwareContainerCollectionRunning)
                    {
                        // The ticket request is stored here and consumed by
                        // TornetecSystemsChanged, which passes it on to
                        // ExecuteCollectTornetecHardwareContainers. That method then clears it.
                        this.tornetecHardwareTicketCollectionRequired = collectTicketsForLicenseEntries;
                        TornetecSystems.Instance.Refresh();
                    }

                    break;
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Refreshes all container information.
        /// </summary>
        /// <param name="collectTicketsForLicenseEntries">Flag if ticket information should be collected for the license entries of the container(s) after refreshing containers from SLC.</param>
        /// <param name="collectInfoForBorrowedItems">Flag if borrow information should be collected for the borrowed items of the container(s) after refreshing containers from SLC.</param>
        internal void RefreshAll(bool collectTicketsForLicenseEntries = false, bool collectInfoForBorrowedItems = false)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");
            this.Refresh(CmContainerLocation.Local, collectTicketsForLicenseEntries, collectInfoForBorrowedItems);
            this.Refresh(CmContainerLocation.Lan, collectTicketsForLicenseEntries, collectInfoForBorrowedItems);
            // The hardware location takes no borrow flag, so only tickets are passed on.
            this.Refresh(CmContainerLocation.TornetecHardware, collectTicketsForLicenseEntries);
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        /// <summary>
        /// Refreshes the information of all containers in silent mode.
        /// </summary>
        /// <param name="localOnly">Flag if only local containers shall be refreshed.</param>
        internal void RefreshSilent(bool localOnly)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");

            // LicenseContainers.Refresh has to be invoked in the Dispatcher thread because of merging field color entries
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method was called from a thread which is not the Dispatcher thread and will be invoked in the Dispatcher thread.");
                Application.Current.Dispatcher.BeginInvoke(() => this.RefreshSilent(localOnly), []);
                return;
            }
            
            // Silent runs use a plain BackgroundWorker without progress display, and collect
            // neither tickets nor borrow info.
            this.ExecuteCollectLocalContainers(true);
            if (!localOnly)
            {
                // LAN containers are skipped when only local containers are requested.
                this.ExecuteCollectLanContainers(true);
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
        }

        #endregion Internal methods
    }
}
