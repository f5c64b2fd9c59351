/*
 * Lists the borrowed licenses that can be returned, lets the user check which ones to give back,
 * returns them in the background and fills a result list for the finish page. On navigation to the
 * choose view, OnNavigatedTo waits for any running container refresh and for borrow info on every
 * borrow source, then UpdateInnerCollection rebuilds the list from LicenseContainers through
 * CollectLicenses and AddLicenses. A move to the finish view is first stopped by
 * ConfirmNavigationRequest, which validates, asks the user and starts ReturnBorrowedLicenses. The
 * completion callback fills the result list, refreshes the source containers, sets Finished and
 * advances through the parent's NextCommand. Grouping and sorting are loaded from application
 * settings in the constructor and saved on every sort change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Types;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using ExtensionMethods = torneTec.InstallationManager.Licensing.Misc.ExtensionMethods;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Acts as the Prism confirmation hook for its own navigation, so it can veto the move to the
    /// finish view until the return has run.
    /// </summary>
    public sealed class ReturnBorrowedViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        /// <summary>
        /// Rows for the finish page; filled only by the completion callback and emptied by Reset.
        /// </summary>
        private readonly ObservableCollection<ReturnedBorrowedLicenseViewModel> innerReturnedCollection =
            new ObservableCollection<ReturnedBorrowedLicenseViewModel>();

        /// <summary>
        /// Backing store for BorrowedLicenses; it is cleared and refilled as a whole by
        /// UpdateInnerCollection and by RescanContainers, never edited item by item.
        /// </summary>
        private readonly ObservableCollection<LicenseViewModel> innerBorrowedLicensesCollection =
            new ObservableCollection<LicenseViewModel>();

        private ListCollectionView borrowedLicenses;
        private ListCollectionView returnedCollection;
        /// <summary>
        /// When false, the completion callback does nothing, so no results are shown and the
        /// scenario is not finished.
        /// </summary>
        private bool returnLicenses = true;
        /// <summary>
        /// Either a LicenseViewModel property name from SupportedGroupings or "None"; LoadSettings
        /// may replace this default.
        /// </summary>
        private string currentGrouping;
        /// <summary>
        /// Last sort property other than the grouping one; null until a sort is loaded or chosen.
        /// </summary>
        private string currentSorting;

        private bool showOnlyItemsWithAvailableBorrowSource = true;

        /// <summary>
        /// Snapshot of the checked licenses taken when the return starts; the completion callback
        /// reads this list and not CheckedLicenses, so the results match exactly what was
        /// submitted.
        /// </summary>
        private readonly List<LicenseViewModel> licensesForReturn = new List<LicenseViewModel>();

        public ReturnBorrowedLicenseVisisbilityViewModel LicenseVisibility { get; } = new ReturnBorrowedLicenseVisisbilityViewModel();

        /// <summary>
        /// The base class receives the startup view model resolved from the Prism container.
        /// SupportedGroupings must be filled before LoadSettings runs, because LoadSettings and the
        /// grouping code check names against it.
        /// </summary>
        public ReturnBorrowedViewModel() : base(ContainerLocator.Current
            .Resolve<ReturnBorrowedStartupViewModel>())
        {
            SupportedGroupings = new List<string> { "None", nameof(LicenseViewModel.Name), nameof(LicenseViewModel.BorrowSourceCmContainer), nameof(LicenseViewModel.CmContainer), nameof(LicenseViewModel.CmContainerName), nameof(LicenseViewModel.CmContainerType), nameof(LicenseViewModel.BorrowServerName) };
            currentGrouping = nameof(LicenseViewModel.BorrowSourceCmContainer);

            UpdateLicenseSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(UpdateLicensesSelection);
            SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(ConfigureSorting);
            RescanCommand = new DelegateCommand(RescanContainers);
            ConfigureLicenseVisibilityCommand = new DelegateCommand(ConfigureLicenseVisibility);

            // ObservesCanExecute re-queries the command whenever the named property is raised;
            // IsAnyLicenseSelected is raised by UpdateLicensesSelection, IsAnyLicenseAvailable by
            // the handler below.
            ToggleSelectedLicensesCommand = new DelegateCommand(ToggleSelectedLicenses).ObservesCanExecute(() => IsAnyLicenseSelected);
            CheckAllLicensesCommand = new DelegateCommand(CheckAllLicenses).ObservesCanExecute(() => IsAnyLicenseAvailable);
            UncheckAllLicensesCommand = new DelegateCommand(UncheckAllLicenses).ObservesCanExecute(() => IsAnyLicenseAvailable);

            // Computed properties don't notify on their own, so every add, remove or clear of the
            // list raises the availability flag and the status text.
            innerBorrowedLicensesCollection.CollectionChanged += (_, _) =>
            {
                OnPropertyChanged(nameof(IsAnyLicenseAvailable));
                OnPropertyChanged(nameof(LicensesStatusInfo));
            };

            // Any property change on the shared container singleton rebuilds the list, unless the
            // return has already finished.
            LicenseContainers.Instance.PropertyChanged += LicenseContainersOnPropertyChanged;

            // Runs last because it reads SupportedGroupings and creates the BorrowedLicenses view.
            LoadSettings();
        }

        public override string DisplayNameFinish => Failed
            ? Properties.Resources.ReturnBorrowedViewModel_DisplayNameFinish_Return_Borrowed_Licenses_Failed
            : Properties.Resources.ReturnBorrowedViewModel_DisplayNameFinish_Return_Borrowed_Licenses_Completed_;

        public string DisplayNameReturnableLicenses => Properties.Resources.ReturnBorrowedViewModel_DisplayNameReturnableLicenses_Return_Borrowed_Licenses;

        public bool ShowResultOverviewLabel => true;

        public string ResultOverviewLabel => Properties.Resources.ResultOverviewLabel_State_of_your_processed_licenses;

        public string LongDescriptionReturnableLicenses => Properties.Resources.ReturnBorrowedViewModel_LongDescriptionReturnableLicenses_Choose_the_borrowed_license_s__to_be_returned__;

        /// <summary>
        /// Created once and reused, so group and sort descriptions set on it survive every rebuild
        /// of the inner collection.
        /// </summary>
        public ICollectionView BorrowedLicenses
        {
            get
            {
                if (borrowedLicenses is null)
                {
                    borrowedLicenses = new ListCollectionView(innerBorrowedLicensesCollection);
                }

                return borrowedLicenses;
            }
        }

        public ICollectionView ReturnedCollection
        {
            get
            {
                if (returnedCollection is null)
                {
                    returnedCollection = new ListCollectionView(innerReturnedCollection);
                }

                return returnedCollection;
            }
        }

        public bool ReturnLicenses
        {
            get => returnLicenses;
            set
            {
                returnLicenses = value;
                OnPropertyChanged(nameof(ReturnLicenses));
            }
        }

        public ICommand UpdateLicenseSelectionCommand { get; }
        public ICommand SortingCommand { get; }
        /// <summary>
        /// Recomputed by filtering on each read, so it must be raised by hand when the selection
        /// changes.
        /// </summary>
        public bool IsAnyLicenseSelected => SelectedLicenses.Count > 0;
        public ICommand ToggleSelectedLicensesCommand { get; }
        public ICommand CheckAllLicensesCommand { get; }
        public ICommand UncheckAllLicensesCommand { get; }

        public List<string> SupportedGroupings { get; }

        public bool IsAnyLicenseAvailable => innerBorrowedLicensesCollection.Count > 0;
        public ICommand RescanCommand { get; }

        /// <summary>
        /// Selection lives in each item's IsSelected flag, set by UpdateLicensesSelection; a new
        /// list is built on every read.
        /// </summary>
        public List<LicenseViewModel> SelectedLicenses => innerBorrowedLicensesCollection
            .Where(license => license.IsSelected).ToList();

        /// <summary>
        /// Unknown names are ignored without notice. A valid name reapplies grouping, then
        /// reapplies the current sort without toggling its direction, which also saves settings.
        /// </summary>
        public string CurrentGrouping
        {
            get => currentGrouping;
            set
            {
                if (SupportedGroupings.Contains(value))
                {
                    currentGrouping = value;
                    ConfigureGrouping(value);
                    ConfigureSorting(currentSorting, false);
                    OnPropertyChanged(nameof(CurrentGrouping));
                }
            }
        }

        public ICommand ConfigureLicenseVisibilityCommand { get; }

        public bool ShowOnlyItemsWithAvailableBorrowSource
        {
            get => showOnlyItemsWithAvailableBorrowSource;
            set
            {
                if (showOnlyItemsWithAvailableBorrowSource != value)
                {
                    showOnlyItemsWithAvailableBorrowSource = value;
                    UpdateInnerCollection();
                    OnPropertyChanged(nameof(ShowOnlyItemsWithAvailableBorrowSource));
                }
            }
        }

        /// <summary>
        /// Checked means marked for return, which is separate from row selection; only checked
        /// licenses are returned.
        /// </summary>
        public List<LicenseViewModel> CheckedLicenses => innerBorrowedLicensesCollection
            .Where(licenseViewModel => licenseViewModel.IsChecked).ToList();

        public string LicensesStatusInfo => $"Licenses: {innerBorrowedLicensesCollection.Count}";

        /// <summary>
        /// Gathers returnable borrowed licenses from all local containers and then from the
        /// hardware borrow containers. If an exception is thrown, the licenses gathered so far are
        /// still returned.
        /// </summary>
        private ObservableCollection<LicenseViewModel> CollectLicenses(bool onlyItemsWithAvailableBorrowSource)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CollectLicenses));
            var result = new ObservableCollection<LicenseViewModel>();
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CollectLicenses));
                AddLicenses(result, LicenseContainers.Instance.AllLocalContainers, onlyItemsWithAvailableBorrowSource);
                AddLicenses(result, LicenseContainers.Instance.TornetecHardwareBorrowContainers, onlyItemsWithAvailableBorrowSource);
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CollectLicenses));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CollectLicenses));
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CollectLicenses));
            return result;
        }

        /// <summary>
        /// Containers that are embedded in a hardware system with updates blocked are skipped, and
        /// that system is recorded once for the log. Every other container adds each accessible
        /// license entry that is a returnable borrow. With the filter on, an entry whose borrow
        /// source is unavailable is left out; with the filter off, it is included.
        /// </summary>
        private void AddLicenses(ObservableCollection<LicenseViewModel> target,
            ObservableCollection<CmContainer> source, bool onlyItemsWithAvailableBorrowSource)
        {
            try
            {
                List<SystemInfo> handledSystems = new List<SystemInfo>();

                foreach (var container in source)
                {
                    // Several containers can belong to one blocked system, so the Contains check
                    // keeps each system to one log line.
                    if (container.ActId.IsEmbeddedContainer() && container.TornetecHardwareSystemInfo.UpdateBlocked)
                    {
                        if (!handledSystems.Contains(container.TornetecHardwareSystemInfo))
                        {
                            handledSystems.Add(container.TornetecHardwareSystemInfo);
                        }
                    }
                    else
                    {
                        foreach (var licenseEntry in container.LicenseEntriesAccessibleOnly)
                        {
                            if (licenseEntry.IsReturnableBorrowed)
                            {
                                var licenseViewModel = new LicenseViewModel(licenseEntry);
                                if (!onlyItemsWithAvailableBorrowSource || licenseViewModel.IsBorrowSourceAvailable)
                                {
                                    target.Add(licenseViewModel);
                                }
                            }
                        }
                    }
                }

                // show torneTec systems affected by "updateBlocked" in log
                foreach (var system in handledSystems)
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), $"torneTec system '{system.URL}': {system.UpdateBlockedReasonText}", nameof(AddLicenses));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(AddLicenses));
            }
        }

        /// <summary>
        /// Once Finished is set, a rebuild would overwrite the list the return just worked on, so
        /// container changes are ignored.
        /// </summary>
        private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (!Finished)
            {
                UpdateInnerCollection();
            }
        }

        /// <summary>
        /// Always collects with the borrow source filter on. An empty property name tells WPF that
        /// every property may have changed, so computed members such as CheckedLicenses and the
        /// command states are read again. Grouping is then reapplied to the view.
        /// </summary>
        private void UpdateInnerCollection()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(UpdateInnerCollection));

            innerBorrowedLicensesCollection.Clear();
            innerBorrowedLicensesCollection.AddRange(CollectLicenses(true));

            OnPropertyChanged(string.Empty);

            ApplyGrouping();

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(UpdateInnerCollection));
        }

        /// <summary>
        /// "None" leaves the view without groups; any other value groups by that property name.
        /// </summary>
        private void ApplyGrouping()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(ApplyGrouping));
                if (BorrowedLicenses is not null)
                {
                    var groups = BorrowedLicenses.GroupDescriptions;
                    groups.Clear();
                    if (currentGrouping != "None")
                    {
                        groups.Add(new PropertyGroupDescription(currentGrouping));
                    }
                }
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(ApplyGrouping));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ApplyGrouping));
            }
        }

        /// <summary>
        /// Copies the grid's selection into the items' IsSelected flags, because selection is
        /// tracked on the items and not through the grid. Items that are not LicenseViewModel are
        /// skipped, and null arguments are ignored.
        /// </summary>
        private void
            UpdateLicensesSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            try
            {
                if (selectionChangedEventArgs is not null)
                {
                    foreach (var addedItem in selectionChangedEventArgs.AddedItems)
                    {
                        if (addedItem is LicenseViewModel licenseViewModel)
                        {
                            licenseViewModel.IsSelected = true;
                        }
                    }

                    foreach (var removedItem in selectionChangedEventArgs.RemovedItems)
                    {
                        if (removedItem is LicenseViewModel licenseViewModel)
                        {
                            licenseViewModel.IsSelected = false;
                        }
                    }

                    // Re-enables or disables the toggle command through ObservesCanExecute.
                    OnPropertyChanged(nameof(IsAnyLicenseSelected));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(UpdateLicensesSelection));
            }
        }

        /// <summary>
        /// Takes over sorting from the grid's column click; Handled stops the DataGrid's built-in
        /// sort, so only the view's sort descriptions apply. A click may toggle the direction.
        /// </summary>
        private void ConfigureSorting(DataGridSortingEventArgs args)
        {
            try
            {
                var sortingProperty = args.Column.SortMemberPath;
                ConfigureSorting(sortingProperty, true);
                args.Handled = true;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// Delegates the sort-description changes to the ConfigureSorting extension, passing the
        /// current sort and grouping. Sorting on the grouping property leaves currentSorting
        /// unchanged, so a later regroup restores the previous secondary sort. Settings are saved
        /// after every change.
        /// </summary>
        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                BorrowedLicenses.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, currentSorting, currentGrouping);
                if (sortingProperty != currentGrouping)
                {
                    currentSorting = sortingProperty;
                }
                SaveSettings();
                OnPropertyChanged("Sorting");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// Tests currentGrouping for "None" but adds the passed name, so callers assign
        /// currentGrouping first, as the setter and LoadSettings do.
        /// </summary>
        private void ConfigureGrouping(string grouping)
        {
            try
            {
                if (SupportedGroupings.Contains(grouping))
                {
                    var groups = BorrowedLicenses.GroupDescriptions;
                    groups.Clear();
                    if (currentGrouping != "None")
                    {
                        groups.Add(new PropertyGroupDescription(grouping));
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfigureGrouping));
            }
        }

        /// <summary>
        /// The sort on the grouping property is added first so the groups themselves are ordered,
        /// and the secondary sort follows. Directions are parsed without regard to case; a missing
        /// or invalid one falls back to Ascending. Example: group name CmContainer with direction
        /// "descending" groups by CmContainer and sorts it in descending order.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                var sorting = BorrowedLicenses.SortDescriptions;
                sorting.Clear();

                var groupName = Properties.Settings.Default.ReturnBorrowedViewModel_GroupSortName;
                if (SupportedGroupings.Contains(groupName))
                {
                    currentGrouping = groupName;
                    ConfigureGrouping(groupName);

                    if (Enum.TryParse(Properties.Settings.Default.ReturnBorrowedViewModel_GroupSortDirection, true, out ListSortDirection sortDirection))
                    {
                        var sortDescription = new SortDescription(groupName, sortDirection);
                        sorting.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortDirection' found.", nameof(LoadSettings));
                        sorting.Add(new SortDescription(groupName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortName' found.", nameof(LoadSettings));
                    // The stored group name is unsupported or empty, so the default grouping from
                    // the constructor is applied without a group sort.
                    ConfigureGrouping(CurrentGrouping);
                }

                var sortName = Properties.Settings.Default.ReturnBorrowedViewModel_SortName;
                if (!string.IsNullOrEmpty(sortName))
                {
                    currentSorting = sortName;

                    if (Enum.TryParse(Properties.Settings.Default.ReturnBorrowedViewModel_SortDirection, true, out ListSortDirection sortDirection))
                    {
                        var sortDescription = new SortDescription(sortName, sortDirection);
                        sorting.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortDirection' found.", nameof(LoadSettings));
                        sorting.Add(new SortDescription(sortName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortName' found.", nameof(LoadSettings));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(LoadSettings));
            }
        }

        /// <summary>
        /// A sort on the grouping property writes the group direction; any other sort writes the
        /// secondary name and direction, and if there are several, the last one wins.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Properties.Settings.Default.ReturnBorrowedViewModel_GroupSortName = CurrentGrouping;
                foreach (var sortDescription in BorrowedLicenses.SortDescriptions)
                {
                    if (sortDescription.PropertyName == CurrentGrouping)
                    {
                        Properties.Settings.Default.ReturnBorrowedViewModel_GroupSortDirection = sortDescription.Direction.ToString();
                    }
                    else
                    {
                        Properties.Settings.Default.ReturnBorrowedViewModel_SortName = sortDescription.PropertyName;
                        Properties.Settings.Default.ReturnBorrowedViewModel_SortDirection = sortDescription.Direction.ToString();
                    }
                }

                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(SaveSettings));
            }
        }

        /// <summary>
        /// The list empties at once; it is refilled only when LicenseContainers raises
        /// PropertyChanged, or on the next navigation.
        /// </summary>
        private void RescanContainers()
        {
            innerBorrowedLicensesCollection.Clear();
            LicenseContainers.Instance.RefreshAll(false, true);
        }

        /// <summary>
        /// Opens a modal dialog bound to LicenseVisibility, so the user's changes land directly on
        /// that object.
        /// </summary>
        private void ConfigureLicenseVisibility()
        {
            try
            {
                var configureBooleanProperties = new ConfigureBooleanPropertiesDialog
                {
                    DataContext = LicenseVisibility,
                };
                configureBooleanProperties.ShowDialog();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfigureLicenseVisibility));
            }
        }

        /// <summary>
        /// SelectedLicenses holds only selected items, so setAll means that at least one selected
        /// license is unchecked and unsetAll means that all are checked. Example: A checked and B
        /// unchecked gives setAll true and unsetAll false, so both become checked; if both are
        /// checked, both become unchecked. Licenses whose borrow source is unavailable keep their
        /// state.
        /// </summary>
        private void ToggleSelectedLicenses()
        {
            try
            {
                var setAll = SelectedLicenses.Any(licenseViewModel => licenseViewModel.IsSelected && !licenseViewModel.IsChecked);
                var unsetAll = SelectedLicenses.All(licenseViewModel => licenseViewModel.IsSelected && licenseViewModel.IsChecked);
                foreach (LicenseViewModel selectedLicense in SelectedLicenses)
                {
                    if (selectedLicense.IsBorrowSourceAvailable)
                    {
                        selectedLicense.IsChecked = setAll && !unsetAll;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ToggleSelectedLicenses));
            }
        }

        private void UncheckAllLicenses()
        {
            try
            {
                foreach (var licenseViewModel in innerBorrowedLicensesCollection)
                {
                    licenseViewModel.IsChecked = false;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(UncheckAllLicenses));
            }
        }

        /// <summary>
        /// Skips licenses whose borrow source is unavailable, so they can't be marked for return.
        /// </summary>
        private void CheckAllLicenses()
        {
            try
            {
                foreach (var licenseViewModel in innerBorrowedLicensesCollection)
                {
                    if (licenseViewModel.IsBorrowSourceAvailable)
                    {
                        licenseViewModel.IsChecked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CheckAllLicenses));
            }
        }

        /// <summary>
        /// Snapshots the checked licenses and hands them to the background operation with
        /// ReturnBorrowedLicensesCompleted as the callback. If starting the operation throws, only
        /// Failed is set; Finished stays false and the page does not advance.
        /// </summary>
        private void ReturnBorrowedLicenses()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(ReturnBorrowedLicenses));
                licensesForReturn.Clear();
                licensesForReturn.AddRange(CheckedLicenses);
                BackgroundOperations.ReturnBorrowedLicenses(licensesForReturn,
                    ReturnBorrowedLicensesCompleted);
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(ReturnBorrowedLicenses));
            }
            catch (Exception ex)
            {
                Failed = true;
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ReturnBorrowedLicenses));
            }
        }

        /// <summary>
        /// Runs when the background return ends. One license whose result is not Success marks the
        /// whole run as failed.
        /// </summary>
        private void ReturnBorrowedLicensesCompleted(object sender,
            RunWorkerCompletedEventArgs args)
        {
            try
            {
                if (ReturnLicenses)
                {
                    innerReturnedCollection.Clear();
                    bool success = true;
                    bool handledLocation0 = false;
                    bool handledLocation1 = false;
                    List<CmContainer> containersForRefresh = new List<CmContainer>();
                    foreach (LicenseViewModel borrowedLicense in licensesForReturn)
                    {
                        if (borrowedLicense.BorrowResult.Type != CallResultType.Success)
                        {
                            success = false;
                        }
                        innerReturnedCollection.Add(new ReturnedBorrowedLicenseViewModel(borrowedLicense,
                            borrowedLicense.WrappedItem.LatestNewBorrowInfo));
                        // Each distinct borrow source container is refreshed once; its location
                        // decides which borrowed-item info is invalidated.
                        if (!containersForRefresh.Contains(borrowedLicense.BorrowSourceCmContainerInstance))
                        {
                            containersForRefresh.Add(borrowedLicense.BorrowSourceCmContainerInstance);

                            if (borrowedLicense.BorrowSourceCmContainerInstance.Location == CmContainerLocation.Network)
                            {
                                handledLocation1 = true;
                            }
                            else if (borrowedLicense.BorrowSourceCmContainerInstance.Location == CmContainerLocation.Local)
                            {
                                handledLocation0 = true;
                            }
                        }
                    }
                    // invalidate all containers which are the borrow source on a license for return - require update on Finish page
                    if (handledLocation1)
                    {
                        LicenseContainers.Instance.InvalidateInfoForBorrowedItems(CmContainerLocation.Network);
                    }
                    if (handledLocation0)
                    {
                        LicenseContainers.Instance.InvalidateInfoForBorrowedItems(CmContainerLocation.Local);
                    }
                    // Invalidation comes before the refresh, so the refreshed containers collect
                    // their borrowed-item info again.
                    LicenseContainers.Instance.RefreshContainersAsync(containersForRefresh, false, false);
                    Result = string.Empty;
                    Failed = !success;
                    // Setting Finished before NextCommand makes ConfirmNavigationRequest let the
                    // move to the finish view pass, and it stops container change events from
                    // rebuilding the list.
                    Finished = true;
                    OnPropertyChanged(string.Empty);
                    ParentViewModel.NextCommand.Execute(null);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ReturnBorrowedLicensesCompleted));
            }
        }

        /// <summary>
        /// Clears the outcome so the scenario can run again; the borrowed-license list and the
        /// check marks are left as they are.
        /// </summary>
        protected internal override void Reset()
        {
            Result = string.Empty;
            Failed = false;
            Finished = false;
            innerReturnedCollection.Clear();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Intercepts only the move to the finish view for this view model while the return is not
        /// finished. With no checked license, or if the user declines, navigation is vetoed. After
        /// confirmation, the return starts and navigation is still vetoed; the completion callback
        /// navigates later through NextCommand, when Finished lets it pass. Any other navigation is
        /// allowed, and so is one that throws.
        /// </summary>
        public void ConfirmNavigationRequest(NavigationContext navigationContext,
            Action<bool> continuationCallback)
        {
            try
            {
                if (this == navigationContext.Parameters["ViewModel"] && navigationContext.Uri.OriginalString == "ReturnBorrowedFinishView" && !Finished)
                {
                    if (CheckedLicenses.Count < 1)
                    {
                        UserInteraction.ShowMessageBox(Properties.Resources.ReturnBorrowedViewModel_ConfirmNavigationRequest_Specify_at_least_one_license_to_be_returned_, Properties.Resources.ReturnBorrowedViewModel_ConfirmNavigationRequest_No_License_checked,
                            System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Information);
                        continuationCallback(false);
                        return;
                    }

                    var message = string.Format(Properties.Resources.ReturnBorrowedViewModel_ConfirmNavigationRequest_Do_you_really_want_to_return_the__0__checked_license_s___, CheckedLicenses.Count);
                    if (System.Windows.MessageBoxResult.Yes !=
                        UserInteraction.ShowMessageBox(message,
                            Properties.Resources.ReturnBorrowedViewModel_ConfirmNavigationRequest_Return_borrowed_licenses_,
                            System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question))
                    {
                        continuationCallback(false);
                        return;
                    }

                    ReturnBorrowedLicenses();
                    continuationCallback(false);
                    return;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfirmNavigationRequest));
            }

            continuationCallback(true);
        }

        /// <summary>
        /// Declared async void, so any exception must be caught here. Each TaskCompletionSource
        /// turns a callback into an awaitable step. The first step waits until no container refresh
        /// is running. The second step collects licenses without the source filter, so that every
        /// borrow source, including one not yet marked available, gets its borrowed-item info
        /// before the filtered list is built.
        /// </summary>
        public override async void OnNavigatedTo(NavigationContext navigationContext)
        {
            try
            {
                if (navigationContext.Uri.OriginalString == "ReturnBorrowedChooseLicensesView")
                {
                    var tcs = new TaskCompletionSource<bool>();
                    LicenseContainers.Instance.EnsureRefreshContainersTaskNotRunning(() => tcs.SetResult(true));
                    await tcs.Task;

                    var tcs2 = new TaskCompletionSource<bool>();
                    LicenseContainers.Instance.EnsureInfoForBorrowedItemsCollected(CollectLicenses(false).GetBorrowSourceCmContainerInstances(),
                        () => tcs2.SetResult(true));
                    await tcs2.Task;
                    UpdateInnerCollection();
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(OnNavigatedTo));
            }
        }
    }
}
