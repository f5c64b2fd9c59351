/*
 * Presents the licenses held by a shared license-container singleton as a filterable, groupable
 * and sortable grid, and runs a license-alert check at most once per instance. Whenever the
 * containers object reports a property change, the inner collection is cleared, refilled from the
 * local, LAN and hardware container sets that the current filter flags select, and regrouped; then
 * the alert check runs. One ListCollectionView wraps the inner collection for the object's whole
 * lifetime, and each sort change is applied to that view and saved to application settings. The
 * filter setters either rebuild the list directly or ask the containers object to collect a
 * location that hasn't been collected yet; in that case the list is rebuilt only once the
 * containers object reports a change. Commands hand copying, reporting, deleting and navigation
 * off to the clipboard, dialogs, background operations and the Prism region manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Types;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Implements INavigationAware so that Prism navigation can pass a reason that suppresses the
    /// alert confirmation, and INotifyPropertyChanged so that the computed properties can be
    /// refreshed together with an empty property name.
    /// </summary>
    public class LicenseOverviewViewModel : INotifyPropertyChanged, INavigationAware
    {
        #region Fields

        /// <summary>
        /// Created lazily by the Licenses getter. LoadSettings and SaveSettings use this field
        /// directly, so they depend on the getter having run first.
        /// </summary>
        private ListCollectionView licenses;
        /// <summary>
        /// Name of the property the view is grouped by, or "None". It starts as "CmContainer" and
        /// can be replaced from settings or through CurrentGrouping.
        /// </summary>
        private string currentGrouping;
        /// <summary>
        /// Secondary sort property. It is never set to the grouping property, so a secondary sort
        /// column survives clicks on the grouping column header.
        /// </summary>
        private string currentSorting;
        private bool showLicensesOnTornetecHardware;
        /// <summary>
        /// Set once the alert check has run or has been found unnecessary. The shown code never
        /// clears it, so each instance raises at most one alert.
        /// </summary>
        private bool licenseAlertDone;
        /// <summary>
        /// Set by OnNavigatedTo for alert-driven navigation. When set, NotifyUserIfRequired skips
        /// the yes/no message box.
        /// </summary>
        private bool showAlertsWithoutAskingUser;
        private bool showAlertedLicensesOnly;
        /// <summary>
        /// The same instance is kept for the object's whole lifetime and is only cleared and
        /// refilled, so the ListCollectionView built over it stays valid.
        /// </summary>
        private readonly ObservableCollection<LicenseViewModel> innerCollection = new ObservableCollection<LicenseViewModel>();

        #endregion Fields

        #region Properties

        /// <summary>
        /// Column-visibility flags. They serve as the DataContext of the column dialog and are
        /// switched on by the alert flow for the kinds of dates that alerts are enabled for.
        /// </summary>
        public LicenseVisibilityViewModel LicenseVisibility { get; } = new LicenseVisibilityViewModel();

        #endregion Properties

        #region Constructors

        public LicenseOverviewViewModel()
        {
            // Must be filled before anything calls CurrentGrouping or ConfigureGrouping, because
            // both accept only names in this list.
            SupportedGroupings = new List<string> { "None", "Name", "Accessibility", "CmContainer", "Borrowing", "CmContainerName", "CmContainerType", "Location", "Host", "Parent" };
            currentGrouping = "CmContainer";
            RescanCommand = new DelegateCommand(RescanContainers);
            ConfigureTornetecHardwareUrlsCommand = new DelegateCommand(TornetecSystemsViewModel.ConfigureTornetecSystemsUrls);
            ExportToReportCommand = new DelegateCommand(CreateReport);
            ConfigureLicenseVisibilityCommand = new DelegateCommand(ConfigureLicenseVisibility);
            SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(ConfigureSorting);
            DeletedExpiredBorrowedLicensesCommand = new DelegateCommand(DeleteExpiredBorrowedLicenses);
            ShowServerSearchListCommand = new DelegateCommand(ShowServerSearchList);
            // Alert settings are rescanned only when the configuration dialog reports a change, so
            // that cancelling the dialog causes no container refresh.
            ConfigureAlertsCommand = new DelegateCommand(() =>
            {
                if (LicenseAlertsConfiguration.Configure())
                {
                    RescanContainers();
                }
            });
            // Both navigation commands open the same administration view in the licensing region
            // and differ only in the TargetView parameter they pass.
            NavigateToRenewBorrowedCommand = new DelegateCommand(() =>
            {
                IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                NavigationParameters parameters = new NavigationParameters {{"TargetView", "RenewBorrowedStartView"}};
                regionManager.RequestNavigate("InstallationManager.MainView.Licensing", new Uri("LicenseAdministrationView", UriKind.Relative), parameters);
            });
            NavigateToLicenseUpdateCommand = new DelegateCommand(() =>
            {
                IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                NavigationParameters parameters = new NavigationParameters { { "TargetView", "LicenseUpdateStartView" } };
                regionManager.RequestNavigate("InstallationManager.MainView.Licensing", new Uri("LicenseAdministrationView", UriKind.Relative), parameters);
            });
            // ObservesCanExecute makes Prism re-query this command whenever IsAnyLicenseSelected
            // is reported as changed, which UpdateLicenseSelection does after every selection
            // change.
            CopyTicketsCommand = new DelegateCommand(CopyTickets).ObservesCanExecute(() => IsAnyLicenseSelected);
            UpdateLicenseSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(UpdateLicenseSelection);

            // The order matters: UpdateInnerCollection reaches the Licenses getter through
            // ApplyGrouping and so creates the view, and LoadSettings then uses the licenses field
            // without a null check.
            LicenseContainers.Instance.PropertyChanged += LicenseContainersOnPropertyChanged;
            UpdateInnerCollection();
            LoadSettings();
        }

        #endregion Constructors

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged

        #region TabItemHeaderProperties

        /// <summary>
        /// Fixed header values for the tab that hosts this view. The custom header is shown and the
        /// default one is collapsed.
        /// </summary>
        public string Title { get { return Resources.LicenseOverviewViewModel_Title_License_Overview; } }

        public string LongDescription { get { return Resources.LicenseOverviewViewModel_LongDescription; } }

        public Visibility CustomTabItemHeaderVisibility { get { return Visibility.Visible; } }

        public Visibility DefaultTabItemHeaderVisibility { get { return Visibility.Collapsed; } }

        #endregion TabItemHeaderProperties

        #region Properties

        /// <summary>
        /// Gets the collectionview of the licenses.
        /// </summary>
        public System.ComponentModel.ICollectionView Licenses
        {
            get
            {
                // The view is created on first access rather than in the constructor. Every later
                // access returns the same instance, so grouping and sort descriptions persist
                // across rebuilds.
                if (licenses == null)
                {
                    licenses = new ListCollectionView(innerCollection);
                }
                return licenses;
            }
        }

        /// <summary>
        /// Gets a list of supported group columns.
        /// </summary>
        public List<string> SupportedGroupings { get; }

        /// <summary>
        /// Gets or sets the name of the grouping property.
        /// </summary>
        public string CurrentGrouping
        {
            get { return currentGrouping; }
            set
            {
                // Unsupported names are ignored silently, and no change notification is raised for
                // them.
                if (SupportedGroupings.Contains(value))
                {
                    currentGrouping = value; // Required prior to ConfigureGrouping(=change sorting).
                    ConfigureGrouping(value);
                    // Sorting is reapplied without toggling so that the existing direction of the
                    // secondary sort is kept after a grouping change.
                    ConfigureSorting(currentSorting, false);
                    OnPropertyChanged();
                }
            }
        }

        private bool showLocalLicensesOnly = true;

        public bool ShowLocalLicensesOnly
        {
            get { return showLocalLicensesOnly; }
            set
            {
                // Switching to local-only always rebuilds at once. Switching to include LAN
                // rebuilds at once only if LAN containers were collected earlier; otherwise the
                // rebuild waits for the containers object to report a change after its refresh.
                if (showLocalLicensesOnly != value)
                {
                    showLocalLicensesOnly = value;
                    if ((showLocalLicensesOnly == false) && (LicenseContainers.Instance.LanContainersCollected == false))
                    {
                        // If LAN license containers haven't been collected, has to be collected now.
                        LicenseContainers.Instance.Refresh(CmContainerLocation.LAN);
                    }
                    else
                    {
                        UpdateInnerCollection();
                    }
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether to show licenses on torneTec hardware (e.g. DS1007, SCALEXIO).
        /// </summary>
        public bool ShowLicensesOnTornetecHardware
        {
            get { return showLicensesOnTornetecHardware; }
            set
            {
                if (showLicensesOnTornetecHardware != value)
                {
                    showLicensesOnTornetecHardware = value;
                    // The collection check doesn't depend on the new value, so even switching the
                    // flag off triggers a hardware refresh if those containers were never
                    // collected.
                    if (LicenseContainers.Instance.TornetecHardwareContainersCollected == false)
                    {
                        // If torneTec hardware license containers haven't been collected, has to be collected now.
                        LicenseContainers.Instance.Refresh(CmContainerLocation.torneTecHardware);
                    }
                    else
                    {
                        UpdateInnerCollection();
                    }
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets whether to show licenses with alerted CmTags only.
        /// </summary>
        public bool ShowAlertedLicensesOnly
        {
            get { return showAlertedLicensesOnly; }
            set
            {
                if (showAlertedLicensesOnly != value)
                {
                    showAlertedLicensesOnly = value;
                    // The filter takes effect inside AddLicenses, which keeps only entries with a
                    // user notification while this flag is set.
                    UpdateInnerCollection();
                    OnPropertyChanged();
                }
            }
        }

        #endregion Properties

        #region Commands

        /// <summary>
        /// Gets the command to forcibly collect all license containers solely.
        /// </summary>
        public ICommand RescanCommand { get; }

        /// <summary>
        /// Gets whether any license is available.
        /// </summary>
        public bool IsAnyLicenseAvailable { get { return innerCollection.Count > 0; } }

        /// <summary>
        /// Gets the command to generate an HTML report.
        /// </summary>
        public ICommand ExportToReportCommand { get; }

        /// <summary>
        /// Gets the command to configure torneTec hardware URL (e.g. SCALEXIO).
        /// </summary>
        public ICommand ConfigureTornetecHardwareUrlsCommand { get; }

        /// <summary>
        /// Gets the command to show CodeMeter Server Search List.
        /// </summary>
        public ICommand ShowServerSearchListCommand { get; }

        /// <summary>
        /// Gets the command to configure license visibility.
        /// </summary>
        public ICommand ConfigureLicenseVisibilityCommand { get; }

        /// <summary>
        /// Gets the command to change sorting.
        /// </summary>
        public ICommand SortingCommand { get; }

        /// <summary>
        /// Gets whether deleting expired borrowed licenses is enabled and allowed.
        /// </summary>
        public bool DeleteExpiredBorrowedLicensesEnabled
        {
            // Returns false without write access, even when expired borrowed licenses exist;
            // otherwise it returns true as soon as one expired borrowed entry is found.
            get
            {
                if (PreconditionRequest.Instance.HasGeneralWriteAccessRight == false)
                {
                    return false;
                }

                foreach (LicenseViewModel license in innerCollection)
                {
                    if (license.BorrowExpired)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gets whether the license overview contains returnable borrowed licenses with an expirtation date that's in the future.
        /// </summary>
        public bool HasAnyBorrowedLicenseNotExpired
        {
            get
            {
                foreach (LicenseViewModel license in innerCollection)
                {
                    if (license.IsReturnableBorrowed)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gets the command to delete expired borrowed licenses.
        /// </summary>
        public ICommand DeletedExpiredBorrowedLicensesCommand { get; }

        /// <summary>
        /// Gets the command to navigate to 'Renew borrowed license' workflow.
        /// </summary>
        public ICommand NavigateToRenewBorrowedCommand { get; }

        /// <summary>
        /// Both conditions must hold, so with borrowing disabled in application settings the renew
        /// command is never offered, whatever the list contains.
        /// </summary>
        public bool SupportsNavigateToRenewBorrowedCommand
        {
            get { return ApplicationSettings.SupportBorrowing && HasAnyBorrowedLicenseNotExpired; }
        }

        public bool SupportsBorrowing
        {
            get { return ApplicationSettings.SupportBorrowing; }
        }
        
        /// <summary>
        /// Gets the command to navigate to 'license updates' workflow.
        /// </summary>
        public ICommand NavigateToLicenseUpdateCommand { get; }

        /// <summary>
        /// Gets infos about the number of items in <see cref="Licenses"/>.
        /// </summary>
        public string LicensesStatusInfo { get { return $"Licenses: {innerCollection.Count}"; } }

        /// <summary>
        /// Gets the command to configure license alerts.
        /// </summary>
        public ICommand ConfigureAlertsCommand { get; }

        /// <summary>
        /// Gets the command to copy tickets of selected  licenses to the clipboard.
        /// </summary>
        public ICommand CopyTicketsCommand { get; }

        /// <summary>
        /// Gets the command to update the <see cref="LicenseViewModel.IsSelected"/> property if selection has been changed.
        /// </summary>
        public ICommand UpdateLicenseSelectionCommand { get; }

        #endregion Commands

        #region Public Properties

        /// <summary>
        /// Gets whether any license is selected.
        /// </summary>
        public bool IsAnyLicenseSelected
        {
            // Reads the IsSelected flags that UpdateLicenseSelection maintains, not the grid's own
            // selection.
            get
            {
                foreach (LicenseViewModel license in innerCollection)
                {
                    if (license.IsSelected)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion Public Properties

        #region Private Methods

        /// <summary>
        /// Gets all selected licenses.
        /// </summary>
        public List<LicenseViewModel> SelectedLicenses
        {
            // Returns a new list on each read, in the order of the inner collection; an empty list
            // means nothing is selected.
            get
            {
                List<LicenseViewModel> selectedLicenses = new List<LicenseViewModel>();
                foreach (LicenseViewModel license in innerCollection)
                {
                    if (license.IsSelected)
                    {
                        selectedLicenses.Add(license);
                    }
                }
                return selectedLicenses;
            }
        }

        /// <summary>
        /// Copies tickets of selected licenses to the clipboard.
        /// </summary>
        private void CopyTickets()
        {
            try
            {
                // Clipboard access can fail, for example when another process holds the clipboard;
                // such failures are only logged, so the user gets no message.
                Clipboard.SetText(SelectedLicenses.GetCsvSeparatedTicketIds(), TextDataFormat.Text);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(CopyTickets));
            }
        }

        #endregion Private Methods

        #region Private Methods

        /// <summary>
        /// Sends a notification for the specified property.
        /// </summary>
        /// <param name="propertyName">Name of the property that has been changed.</param>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // An empty or null property name tells WPF bindings that every property has changed;
            // UpdateInnerCollection relies on this.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Adds licenses to the specified target collection depending on the selected filter options.
        /// </summary>
        /// <param name="target">The collection to add the licenses to.</param>
        /// <param name="source">The collection to get the licenses from.</param>
        private void AddLicenses(ObservableCollection<LicenseViewModel> target, ObservableCollection<CmContainer> source)
        {
            try
            {
                // Entries are gathered in a local list and added to the target only at the end, so
                // an exception part-way through one source adds nothing from that source.
                List<LicenseViewModel> filteredLicenses = new List<LicenseViewModel>();
                foreach (CmContainer container in source)
                {
                    // Each accessible entry of every container becomes a new LicenseViewModel, so
                    // the selection flags of older wrappers are lost on every rebuild.
                    foreach (CmLicenseEntry licenseEntry in container.GetLicenseEntriesAccessibleOnly(true, true))
                    {
                        // With the alerted-only filter off, every entry passes; with it on, only
                        // entries that have a user notification pass.
                        if ((ShowAlertedLicensesOnly == false) || licenseEntry.HasAnyUserNotification)
                        {
                            filteredLicenses.Add(new LicenseViewModel(licenseEntry));
                        }
                    }
                }
                target.AddRange(filteredLicenses);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(AddLicenses));
            }
        }

        /// <summary>
        /// Builds license list which will be shown in the UI.
        /// </summary>
        /// <returns></returns>
        private ObservableCollection<LicenseViewModel> CollectLicenses()
        {
            // A new collection is built on every call, and the caller copies it into the inner
            // collection.
            ObservableCollection<LicenseViewModel> licenseCollection = new ObservableCollection<LicenseViewModel>();
            try
            {
                // AddLicenses catches its own exceptions, so a failing source only drops its own
                // entries and the remaining sources are still added.
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CollectLicenses));

                // Local
                AddLicenses(licenseCollection, LicenseContainers.Instance.LocalTornetecAct);
                AddLicenses(licenseCollection, LicenseContainers.Instance.LocalTornetecDongles);
                // Borrow
                AddLicenses(licenseCollection, LicenseContainers.Instance.LocalBorrowContainers);

                // LAN act and dongle containers are added only when local-only is off. Local and
                // borrow containers are always added.
                if (ShowLocalLicensesOnly == false)
                {
                    // LAN
                    AddLicenses(licenseCollection, LicenseContainers.Instance.LanTornetecAct);
                    AddLicenses(licenseCollection, LicenseContainers.Instance.LanTornetecDongles);
                }

                // Both hardware sets are added together: the containers on the hardware, and the
                // containers holding licenses borrowed by that hardware.
                if (ShowLicensesOnTornetecHardware)
                {
                    // torneTec hardware license source. Container (e.g. DS1007, SCALEXIO).
                    AddLicenses(licenseCollection, LicenseContainers.Instance.AllTornetecHardwareContainers);
                    // torneTec hardware borrowing source. I.e. borrowing was done by torneTec hardware.
                    AddLicenses(licenseCollection, LicenseContainers.Instance.TornetecHardwareBorrowContainers);
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CollectLicenses));
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(CollectLicenses));
            }
            // On an exception the partly filled collection is still returned, not an empty one.
            return licenseCollection;
        }

        /// <summary>
        /// Applies the grouping if requested.
        /// </summary>
        private void ApplyGrouping()
        {
            try
            {
                // Group licenses, if requested.
                if (Licenses != null)
                {
                    // Existing group descriptions are cleared first so that repeated rebuilds
                    // don't stack groupings. With "None" the view stays ungrouped.
                    ObservableCollection<GroupDescription> gd = Licenses.GroupDescriptions;
                    gd.Clear();
                    if (currentGrouping != "None")
                    {
                        gd.Add(new PropertyGroupDescription(currentGrouping));
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ApplyGrouping));
            }
        }

        /// <summary>
        /// Updates the collectionview depending on user options.
        /// </summary>
        private void UpdateInnerCollection()
        {
            // The list is cleared before collecting, so an exception during collection leaves an
            // empty or partial list instead of stale entries.
            innerCollection.Clear();
            // Called once per rebuild, before any license entries are collected and wrapped.
            LicenseAlerts.Instance.RefreshCompareTime();
            innerCollection.AddRange(CollectLicenses());
            // Refreshes all computed properties at once, such as the count text, availability, and
            // the delete and renew flags, since each of them reads the inner collection.
            OnPropertyChanged(string.Empty);
            // Grouping is reapplied after the refill so that the view groups the new items by the
            // current grouping property.
            ApplyGrouping();
        }

        private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            UpdateInnerCollection();
            OnPropertyChanged(string.Empty);
            // Runs after every container change, but licenseAlertDone turns later calls into
            // no-ops once the check has completed.
            NotifyUserIfRequired();
        }

        /// <summary>
        /// Shows a user notification, if requested and if one or more alerts are displayed.
        /// </summary>
        private void NotifyUserIfRequired()
        {
            try
            {
                // Example: if no notification is enabled, the check is marked done at once. If
                // notifications are for local licenses only, it runs once local containers are
                // collected. Otherwise it waits until both local and LAN containers are collected.
                if (licenseAlertDone == false)
                {
                    if (LicenseAlerts.Instance.AnyUserNotificationEnabled == false)
                    {
                        licenseAlertDone = true;
                    }
                    else if (((LicenseAlerts.Instance.NotifyOnlyForLocalLicenses && LicenseContainers.Instance.LocalContainersCollected))
                             || ((LicenseContainers.Instance.LocalContainersCollected) && (LicenseContainers.Instance.LanContainersCollected)))
                    {
                        // Alert monitoring support is enabled and either all local containers are collected or LAN containers also.
                        licenseAlertDone = true;
                        // Info alerts count only when the long-interval notification is due, and
                        // warnings from the shown list count only when the short-interval one is
                        // due.
                        bool isAnyWarnUserNotificationRequired = innerCollection.Any(license => license.WrappedItem.HasWarnUserNotification);
                        bool isAnyInfoUserNotificationRequired = innerCollection.Any(license => license.WrappedItem.HasInfoUserNotification) &&
                                                                 LicenseAlerts.Instance.LongFrequentUserNotificationIsDue;
                        bool isLocalWarnUserNotificationRequired = isAnyWarnUserNotificationRequired && LicenseAlerts.Instance.ShortFrequentUserNotificationIsDue;
                        bool requestUserNotification = isAnyInfoUserNotificationRequired || isLocalWarnUserNotificationRequired;

                        bool isLanWarnUserNotificationRequired = false;
                        // With LAN alerts enabled and only local licenses shown, LAN licenses are
                        // missing from the inner collection, so they are collected into a separate
                        // list here. They still pass through the alerted-only filter in
                        // AddLicenses.
                        if ((LicenseAlerts.Instance.NotifyOnlyForLocalLicenses == false) && ShowLocalLicensesOnly)
                        {
                            // Local user notification switched off but LAN notification enabled.
                            ObservableCollection<LicenseViewModel> licenses = new ObservableCollection<LicenseViewModel>();
                            AddLicenses(licenses, LicenseContainers.Instance.LanTornetecAct);
                            AddLicenses(licenses, LicenseContainers.Instance.LanTornetecDongles);
                            bool isAnyLanWarnUserNotificationRequired = licenses.Any(license => license.WrappedItem.HasWarnUserNotification);
                            // TimeSpan(long) reads the distance as ticks, so a distance of
                            // 10,000,000 means one second after the recent notification time.
                            bool isLanInfoUserNotificationRequired = licenses.Any(license => license.WrappedItem.HasInfoUserNotification) &&
                                                                     (LicenseAlerts.Instance.RecentLongFrequentUserNotification + new TimeSpan(LicenseAlerts.Instance.LongUserNotificatonDistance) <= DateTime.Now);
                            bool isShortLanWarnUserNotificationRequired = isAnyLanWarnUserNotificationRequired &&
                                                                          (LicenseAlerts.Instance.RecentShortFrequentUserNotification + new TimeSpan(LicenseAlerts.Instance.ShortUserNotificatonDistance) <= DateTime.Now);
                            isLanWarnUserNotificationRequired = isLanInfoUserNotificationRequired || isShortLanWarnUserNotificationRequired;
                            requestUserNotification = requestUserNotification || isLanInfoUserNotificationRequired || isLanWarnUserNotificationRequired;
                        }

                        if (requestUserNotification)
                        {
                            // The message box is skipped when navigation arrived with an alert
                            // reason; otherwise only a Yes answer switches the view to the alert
                            // display.
                            if (showAlertsWithoutAskingUser || 
                                (UserInteraction.ShowMessageBox(Resources.LicenseAlert_Message_FoundLicenses, Resources.LicenseAlert_Caption_FoundLicenses, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes))
                            {
                                // LAN licenses are shown only when a LAN warning or info alert is
                                // due. LAN containers are already collected whenever this branch
                                // is reached, so the setter rebuilds the list directly.
                                ShowLocalLicensesOnly = isLanWarnUserNotificationRequired == false;
                                ShowAlertedLicensesOnly = true;
                                if (LicenseAlerts.Instance.NotifyBorrowExpiration)
                                {
                                    // Only the columns for alert kinds that are enabled are
                                    // switched on; columns that were already visible stay visible.
                                    LicenseVisibility.BorrowExpirationTime.Value = true;
                                }
                                if (LicenseAlerts.Instance.NotifyMaintenanceEnd)
                                {
                                    LicenseVisibility.MaintenancePeriodEnd.Value = true;
                                }
                                if (LicenseAlerts.Instance.NotifyUsagePeriodEnd)
                                {
                                    LicenseVisibility.UsagePeriodEnd.Value = true;
                                }
                                if (LicenseAlerts.Instance.NotifyExpirationDate)
                                {
                                    LicenseVisibility.ExpirationTime.Value = true;
                                }
                                IRegionManager regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
                                // The main region is navigated to the licensing view first, and
                                // then its licensing sub-region to this overview.
                                regionManager.RequestNavigate("InstallationManager.MainView", new Uri("LicensingView", UriKind.Relative));
                                regionManager.RequestNavigate("InstallationManager.MainView.Licensing", new Uri("LicenseOverviewView", UriKind.Relative));
                                // Only the flags computed from the shown list update the
                                // recent-notification timestamps; the LAN-only flags computed
                                // above do not.
                                if (isLocalWarnUserNotificationRequired)
                                {
                                    LicenseAlerts.Instance.UpdateRecentShortFrequentUserNotification();
                                }
                                if (isAnyInfoUserNotificationRequired)
                                {
                                    LicenseAlerts.Instance.UpdateRecentLongFrequentUserNotification();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(NotifyUserIfRequired));
            }
        }

        /// <summary>
        /// Forcibly recollect all licenses or just containers from local host.
        /// </summary>
        private void RescanContainers()
        {
            // Only the list is cleared here; it is refilled by the change handler when the
            // containers object reports the refreshed data.
            innerCollection.Clear();
            if (ShowLocalLicensesOnly)
            {
                // In local-only mode, hardware containers are refreshed only if they are shown,
                // while LAN containers are left untouched.
                LicenseContainers.Instance.Refresh(CmContainerLocation.Local);
                if (ShowLicensesOnTornetecHardware)
                {
                    LicenseContainers.Instance.Refresh(CmContainerLocation.torneTecHardware);
                }
            }
            else
            {
                LicenseContainers.Instance.RefreshAll();
            }
        }

        /// <summary>
        /// Creates a HTML based report after the user has decided the name and place to save it at.
        /// </summary>
        private void CreateReport()
        {
            // The report receives the unwrapped entries in inner-collection order, not in the
            // grouped and sorted order of the view.
            UserInteraction.GenerateReport(GetLicenses());
        }

        /// <summary>
        /// Gets the licenses as list instead of enumerable.
        /// </summary>
        /// <returns></returns>
        private List<CmLicenseEntry> GetLicenses()
        {
            List<CmLicenseEntry> licenses = new List<CmLicenseEntry>();
            foreach (LicenseViewModel license in innerCollection)
            {
                licenses.Add(license.WrappedItem);
            }
            return licenses;
        }

        /// <summary>
        /// Configures the visibility of license columns based on user input.
        /// </summary>
        private void ConfigureLicenseVisibility()
        {
            try
            {
                ConfigureBooleanPropertiesDialog dialog = new ConfigureBooleanPropertiesDialog();
                // The dialog edits the shared LicenseVisibility instance directly, so changes take
                // effect as they are made, without copying values back.
                dialog.DataContext = LicenseVisibility;
                dialog.ShowDialog();
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ConfigureLicenseVisibility));
            }
        }

        /// <summary>
        /// Loads settings from <see cref="Settings"/>.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // Sorting
                licenses.SortDescriptions.Clear();
                string groupingCandidate = Settings.Default.LicenseOverviewViewModel_GroupSortName;
                if (SupportedGroupings.Contains(groupingCandidate))
                {
                    // The field is set before ConfigureGrouping because that method decides
                    // between grouping and no grouping from the field, not from its argument.
                    currentGrouping = groupingCandidate;
                    ConfigureGrouping(groupingCandidate);

                    // Sorting by grouping column.
                    ListSortDirection groupSortDirection;
                    // Parsing ignores case. An unreadable or missing direction falls back to
                    // ascending and writes an info log entry.
                    if (Enum.TryParse<ListSortDirection>(Settings.Default.LicenseOverviewViewModel_GroupSortDirection, true, out groupSortDirection))
                    {
                        SortDescription s = new SortDescription(groupingCandidate, groupSortDirection);
                        licenses.SortDescriptions.Add(s);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortDirection' found.", nameof(LoadSettings));
                        licenses.SortDescriptions.Add(new SortDescription(groupingCandidate, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortName' found.", nameof(LoadSettings));
                    // Without a valid saved grouping, the constructor default is kept and no sort
                    // description is added for the grouping column.
                    ConfigureGrouping(CurrentGrouping);
                }

                string sortelementCandidate = Settings.Default.LicenseOverviewViewModel_SortName;
                // Example: saved "Location" descending and "Name" ascending give the sort
                // descriptions [Location descending, Name ascending].
                if (string.IsNullOrEmpty(sortelementCandidate) == false)
                {
                    currentSorting = sortelementCandidate;

                    // Sorting by second column.
                    ListSortDirection sortDirection;
                    if (Enum.TryParse<ListSortDirection>(Settings.Default.LicenseOverviewViewModel_SortDirection, true, out sortDirection))
                    {
                        SortDescription s = new SortDescription(sortelementCandidate, sortDirection);
                        licenses.SortDescriptions.Add(s);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortDirection' found.", nameof(LoadSettings));
                        licenses.SortDescriptions.Add(new SortDescription(sortelementCandidate, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortName' found.", nameof(LoadSettings));
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(LoadSettings));
            }
        }

        /// <summary>
        /// Saves current sorting and grouping to <see cref="Settings"/>.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Settings.Default.LicenseOverviewViewModel_GroupSortName = CurrentGrouping;
                // A description on the grouping property is saved as the group direction; any
                // other one is saved as the secondary sort, so with several others the last one
                // wins.
                foreach (SortDescription s in licenses.SortDescriptions)
                {
                    if (s.PropertyName == CurrentGrouping)
                    {
                        Settings.Default.LicenseOverviewViewModel_GroupSortDirection = s.Direction.ToString();
                    }
                    else
                    {
                        Settings.Default.LicenseOverviewViewModel_SortName = s.PropertyName;
                        Settings.Default.LicenseOverviewViewModel_SortDirection = s.Direction.ToString();
                    }
                }
                Settings.Default.Save();
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(SaveSettings));
            }
        }

        /// <summary>
        /// Configures license grouping.
        /// </summary>
        /// <param name="grouping">The name of the property to group by.</param>
        private void ConfigureGrouping(string grouping)
        {
            try
            {
                // Names outside the supported list leave the existing group descriptions
                // unchanged.
                if(SupportedGroupings.Contains(grouping))
                {
                    ObservableCollection<GroupDescription> gd = ((ListCollectionView)(Licenses)).GroupDescriptions;
                    if (gd != null)
                    {
                        gd.Clear();
                        // The check reads the field, not the argument, so callers set
                        // currentGrouping before calling; ApplyGrouping depends on the same field.
                        if (currentGrouping != "None")
                        {
                            gd.Add(new PropertyGroupDescription(grouping));
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ConfigureGrouping));
            }
        }

        /// <summary>
        /// Configures license sorting.
        /// If the grouping is by the same property the sorting is appended.
        /// </summary>
        /// <param name="sortingProperty">The name of the property to sort by.</param>
        /// <param name="allowToggle">True to allow toggling of <see cref="ListSortDirection"/>, False to prohibit this.</param>
        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                // The extension method receives both the previous secondary sort and the grouping
                // property, so it can keep the grouping sort in place while applying the new one.
                Licenses.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, currentSorting, currentGrouping);
                // Sorting by the grouping column only changes the group direction and keeps the
                // previous secondary sort property.
                if (sortingProperty != currentGrouping)
                {
                    currentSorting = sortingProperty;
                }
                // Every sort change, including the one made by the CurrentGrouping setter, is
                // saved to settings at once.
                SaveSettings();
                OnPropertyChanged("Sorting");
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// Handles click from a column header.
        /// If the current sorting is by the column property the sorting is appended.
        /// </summary>
        /// <param name="args">The arguments of the <see cref="DataGrid.Sorting"/> event to handle.</param>
        private void ConfigureSorting(DataGridSortingEventArgs args)
        {
            try
            {
                string sortingProperty = args.Column.SortMemberPath;
                ConfigureSorting(sortingProperty, true);
                // Marking the event as handled stops the DataGrid's built-in sorting, so only the
                // sort descriptions set on the view apply.
                args.Handled = true;
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// Deletes expired borrowed licenses if requested.
        /// </summary>
        private void DeleteExpiredBorrowedLicenses()
        {
            try
            {
                if (MessageBoxResult.Yes == UserInteraction.ShowMessageBox(Resources.LicenseOverviewViewModel_DeleteExpiredBorrowedLicenses_Do_you_really_want_to_delete_all_expired_borrowed_licenses_,
                    Resources.LicenseOverviewViewModel_DeleteExpiredBorrowedLicenses_Delete_expired_borrowed_licenses,
                    MessageBoxButton.YesNo, MessageBoxImage.Question))
                {
                    // Gather all CmContainer objects from which borrowed licenses can be returned:
                    // -local containers and torneTec hardware containers, both containing borrowed licenses.
                    List<CmContainer> containerWithBorrowedLicenses = new List<CmContainer>();
                    // Both local containers and containers holding licenses borrowed by hardware
                    // are passed on, so expired borrowed licenses from either source are handled
                    // in one background operation.
                    containerWithBorrowedLicenses.AddRange(LicenseContainers.Instance.AllLocalContainers);
                    containerWithBorrowedLicenses.AddRange(LicenseContainers.Instance.TornetecHardwareBorrowContainers);
                    BackgroundOperations.DeleteExpiredBorrowedLicenses(containerWithBorrowedLicenses, null);
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(DeleteExpiredBorrowedLicenses));
            }
        }

        /// <summary>
        /// Shows CodeMeter Server Search List in a browser.
        /// </summary>
        private void ShowServerSearchList()
        {
            string server = "http://localhost:22352/configuration/server_search_list.html";
            try
            {
                // UseShellExecute lets the shell open the address in the default browser; without
                // it, Process.Start would try to run the address as a program.
                Process.Start(new ProcessStartInfo(server) { UseShellExecute = true });
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ShowServerSearchList));
                // Unlike most failures in this class, this one is shown to the user as well as
                // logged, and the message includes the address that failed.
                UserInteraction.ShowMessageBox("Failed to show CodeMeter Server Search List '" + server + "'.", "Failed to show CodeMeter Server Search List", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Keeps each wrapper's IsSelected flag in step with the grid's selection, which the copy
        /// command and SelectedLicenses read.
        /// </summary>
        private void UpdateLicenseSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            try
            {
                if(selectionChangedEventArgs != null)
                {
                    foreach (object item in selectionChangedEventArgs.AddedItems)
                    {
                        // Items that aren't license wrappers are skipped, and a null argument is
                        // ignored entirely.
                        LicenseViewModel license = item as LicenseViewModel;
                        if (license != null)
                        {
                            license.IsSelected = true;
                        }
                    }

                    foreach (object item in selectionChangedEventArgs.RemovedItems)
                    {
                        LicenseViewModel license = item as LicenseViewModel;
                        if (license != null)
                        {
                            license.IsSelected = false;
                        }
                    }
                    // Raising this notification is what makes Prism re-evaluate whether the
                    // copy-tickets command can execute.
                    OnPropertyChanged(nameof(IsAnyLicenseSelected));
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(UpdateLicenseSelection));
            }
        }

        #endregion Private Methods

        #region Prismations

        public void OnNavigatedTo(NavigationContext navigationContext)
        {
            try
            {
                // Only a string reason starting with "/LicenseAlert" sets the flag; a missing or
                // non-string reason leaves it unchanged, and the shown code never clears it.
                if ((navigationContext.Parameters["NavigationReason"] is string navigationReason) && 
                    navigationReason.StartsWith("/LicenseAlert"))
                {
                    showAlertsWithoutAskingUser = true;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(OnNavigatedTo));
            }
        }

        public bool IsNavigationTarget(NavigationContext navigationContext)
        {
            // Returning true makes Prism reuse this existing instance for every navigation request
            // instead of creating a new view model.
            return true;
        }

        /// <summary>
        /// Called when the implementer is being navigated away from.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public void OnNavigatedFrom(NavigationContext navigationContext)
        {

        }

        #endregion Prismations
    }
} // namespace torneTec.InstallationManager.Licensing.ViewModels
