/*
 * Lets the user choose borrowed licenses to return, returns the checked ones in the background,
 * and then shows one result row per license. Licenses come from the local containers and the
 * hardware borrow containers. They are gathered into an observable collection behind a
 * ListCollectionView, whose grouping and sorting are restored from user settings and saved back
 * there. Until the scenario is finished, every property change on LicenseContainers rebuilds that
 * collection. Navigation to the finish view is held back: after confirmation the return starts,
 * and its completion handler fills the result collection, sets Finished and invokes the parent's
 * next command itself, so the navigation request that follows sees Finished set and passes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.InstallationManager.Views;
using torneTec.InstallationManager.Types;


namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Implementing IConfirmNavigationRequest lets Prism ask ConfirmNavigationRequest before each
    /// navigation away from this view model, and that is where the return is triggered.
    /// </summary>
    public sealed class ReturnBorrowedViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        #region Fields
        /// <summary>
        /// Created lazily by BorrowedLicenses; grouping and sort descriptions live on this view,
        /// not on the inner collection, so rebuilding the inner collection keeps them.
        /// </summary>
        private ListCollectionView borrowedLicenses;
        /// <summary>
        /// Rows for the finish view, filled only by ReturnBorrowedLicensesCompleted and emptied by
        /// Reset.
        /// </summary>
        private readonly ObservableCollection<ReturnedBorrowedLicenseViewModel> innerReturnedCollection = new ObservableCollection<ReturnedBorrowedLicenseViewModel>();
        private ListCollectionView returnedCollection;
        /// <summary>
        /// Gate for the completion handler: while false, a finished background return changes no
        /// state and does not navigate.
        /// </summary>
        private bool returnLicenses = true;
        /// <summary>
        /// A property path used for PropertyGroupDescription, or "None"; the setter and
        /// LoadSettings only accept values from SupportedGroupings.
        /// </summary>
        private string currentGrouping;
        /// <summary>
        /// Last column sort property that differs from the grouping property, kept apart so
        /// regrouping can reapply it.
        /// </summary>
        private string currentSorting;
        private readonly ObservableCollection<LicenseViewModel> innerBorrowedLicensesCollection = new ObservableCollection<LicenseViewModel>();
        /// <summary>
        /// Read by AddLicenses while collecting, so licenses without an available borrow source are
        /// never added, rather than hidden by a view filter.
        /// </summary>
        private bool showOnlyItemsWithAvailableBorrowSource = true;
        /// <summary>
        /// Snapshot of the checked licenses taken when the return starts; the completion handler
        /// reports on this list, so checks changed afterwards do not alter the results.
        /// </summary>
        private readonly List<LicenseViewModel> licensesForReturn = new List<LicenseViewModel>();
        #endregion

        #region Constructor, CommandTarget

        /// <summary>
        /// Used as the DataContext of the dialog opened by ConfigureLicenseVisibility.
        /// </summary>
        public ReturnBorrowedLicenseVisisbilityViewModel LicenseVisibility { get; } = new ReturnBorrowedLicenseVisisbilityViewModel();

        /// <summary>
        /// LoadSettings runs last because it validates against SupportedGroupings and falls back to
        /// currentGrouping, and both must already be set.
        /// </summary>
        public ReturnBorrowedViewModel() : base(ContainerLocator.Current.Resolve<ReturnBorrowedStartupViewModel>())
        {
            // Apart from "None", each entry is used as a PropertyGroupDescription path on the
            // listed items; "None" is the one value that clears grouping.
            this.SupportedGroupings = new List<string> { "None", "Name", "BorrowSourceCmContainer", "CmContainer", "CmContainerName", "CmContainerType", "BorrowServerName" };
            this.currentGrouping = "BorrowSourceCmContainer";
            this.UpdateLicenseSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(this.UpdateLicensesSelection);
            this.SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(this.ConfigureSorting);
            this.RescanCommand = new DelegateCommand(this.RescanContainers);
            this.ConfigureLicenseVisibilityCommand = new DelegateCommand(this.ConfigureLicenseVisibility);
            // ObservesCanExecute re-queries CanExecute whenever IsAnyLicenseSelected is raised,
            // which UpdateLicensesSelection does after every selection change.
            this.ToggleSelectedLicensesCommand = new DelegateCommand(this.ToggleSelectedLicenses).ObservesCanExecute(() => this.IsAnyLicenseSelected);
            this.CheckAllLicensesCommand = new DelegateCommand(this.CheckAllLicenses).ObservesCanExecute(() => this.IsAnyLicenseAvailable);
            this.UncheckAllLicensesCommand = new DelegateCommand(this.UncheckAllLicenses).ObservesCanExecute(() => this.IsAnyLicenseAvailable);
            // Every add, remove or clear changes the count, so both count-based properties are
            // re-raised here instead of at each call site.
            this.innerBorrowedLicensesCollection.CollectionChanged += (_, _) =>
                                                                      {
                                                                          this.OnPropertyChanged(nameof(this.IsAnyLicenseAvailable));
                                                                          this.OnPropertyChanged(nameof(this.LicensesStatusInfo));
                                                                      };
            // Any property change on the LicenseContainers singleton rebuilds the list through
            // LicenseContainersOnPropertyChanged.
            LicenseContainers.Instance.PropertyChanged += this.LicenseContainersOnPropertyChanged;
            this.LoadSettings();
        }
        #endregion

        #region ViewModel Properties
        /// <summary>
        /// Failed is set either by the completion handler, when any result is not Ok, or by an
        /// exception while starting the return.
        /// </summary>
        public override string DisplayNameFinish
        {
            get
            {
                if (this.Failed) return Resources.ReturnBorrowedViewModel_DisplayNameFinish_Return_Borrowed_Licenses_Failed;
                return Resources.ReturnBorrowedViewModel_DisplayNameFinish_Return_Borrowed_Licenses_Completed_;
            }
        }

        public string DisplayNameReturnableLicenses
        {
            get { return Resources.ReturnBorrowedViewModel_DisplayNameReturnableLicenses_Return_Borrowed_Licenses; }
        }

        public bool ShowResultOverviewLabel { get { return true; } }
        public string ResultOverviewLabel { get { return Resources.ResultOverviewLabel_State_of_your_processed_licenses; } }

        public string LongDescriptionReturnableLicenses
        {
            get { return Resources.ReturnBorrowedViewModel_LongDescriptionReturnableLicenses_Choose_the_borrowed_license_s__to_be_returned__; }
        }

        /// <summary>
        /// The first access creates the view; the constructor's call to LoadSettings is what
        /// normally triggers it. Because it wraps an ObservableCollection, adds and clears show up
        /// without recreating the view.
        /// </summary>
        public ICollectionView BorrowedLicenses
        {
            get
            {
                if (this.borrowedLicenses == null)
                {
                    this.borrowedLicenses = new ListCollectionView(this.innerBorrowedLicensesCollection);
                }

                return this.borrowedLicenses;
            }
        }

        public ICollectionView ReturnedCollection
        {
            get
            {
                if (this.returnedCollection == null)
                {
                    this.returnedCollection = new ListCollectionView(this.innerReturnedCollection);
                }

                return this.returnedCollection;
            }
        }

        public bool ReturnLicenses
        {
            get
            {
                return this.returnLicenses;
            }
            set
            {
                this.returnLicenses = value;
                this.OnPropertyChanged(nameof(this.ReturnLicenses));
            }
        }

        public ICommand UpdateLicenseSelectionCommand { get; }

        public ICommand SortingCommand { get; }

        /// <summary>
        /// Recomputed from the IsSelected flags on each read; UpdateLicensesSelection raises the
        /// change so the toggle command re-evaluates.
        /// </summary>
        public bool IsAnyLicenseSelected
        {
            get
            {
                return this.SelectedLicenses.Count > 0;
            }
        }

        public ICommand ToggleSelectedLicensesCommand { get; }
        public ICommand CheckAllLicensesCommand { get; }
        public ICommand UncheckAllLicensesCommand { get; }

        public List<string> SupportedGroupings { get; }

        public bool IsAnyLicenseAvailable
        {
            get { return this.innerBorrowedLicensesCollection.Count > 0; }
        }

        public ICommand RescanCommand { get; }

        /// <summary>
        /// Returns a new list on each read, based on row selection (IsSelected); this differs from
        /// CheckedLicenses (IsChecked), which decides what gets returned.
        /// </summary>
        public List<LicenseViewModel> SelectedLicenses
        {
            get { return this.innerBorrowedLicensesCollection.Where(license => license.IsSelected).ToList(); }
        }

        public string CurrentGrouping
        {
            get { return this.currentGrouping; }
            // Unsupported values are ignored without notice. Regrouping clears the group
            // descriptions, so the remembered column sort is reapplied with toggling off to keep
            // its direction.
            set
            {
                if (this.SupportedGroupings.Contains(value))
                {
                    this.currentGrouping = value;
                    ConfigureGrouping(value);
                    ConfigureSorting(currentSorting, false);
                    this.OnPropertyChanged(nameof(this.CurrentGrouping));
                }
            }
        }

        public ICommand ConfigureLicenseVisibilityCommand { get; }

        /// <summary>
        /// The flag is applied during collection, so a change has to rebuild the whole inner
        /// collection.
        /// </summary>
        public bool ShowOnlyItemsWithAvailableBorrowSource
        {
            get { return this.showOnlyItemsWithAvailableBorrowSource; }
            set
            {
                if (this.showOnlyItemsWithAvailableBorrowSource != value)
                {
                    this.showOnlyItemsWithAvailableBorrowSource = value;
                    UpdateInnerCollection();
                    this.OnPropertyChanged(nameof(this.ShowOnlyItemsWithAvailableBorrowSource));
                }
            }
        }

        /// <summary>
        /// The licenses that will be returned; ConfirmNavigationRequest counts them and
        /// ReturnBorrowedLicenses snapshots them.
        /// </summary>
        public List<LicenseViewModel> CheckedLicenses
        {
            get { return this.innerBorrowedLicensesCollection.Where(licenseViewModel => licenseViewModel.IsChecked).ToList(); }
        }

        public string LicensesStatusInfo
        {
            get { return $"Licenses: {this.innerBorrowedLicensesCollection.Count}"; }
        }
        #endregion

        #region License view
        /// <summary>
        /// Local containers are added before hardware borrow containers. On an exception the
        /// licenses collected so far are returned, so a partial list is possible.
        /// </summary>
        private ObservableCollection<LicenseViewModel> CollectLicenses()
        {
            ObservableCollection<LicenseViewModel> licenses = new ObservableCollection<LicenseViewModel>();

            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(this.CollectLicenses));
                this.AddLicenses(licenses, LicenseContainers.Instance.AllLocalContainers);
                this.AddLicenses(licenses, LicenseContainers.Instance.TornetecHardwareBorrowContainers);
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(this.CollectLicenses));
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.CollectLicenses));
            }

            return licenses;
        }

        /// <summary>
        /// An embedded container whose hardware has updates blocked contributes no rows; it is only
        /// logged, once per distinct SystemInfo as judged by List.Contains. For example, two
        /// blocked containers sharing one SystemInfo produce one log line. Every other container
        /// adds each accessible entry that is returnable-borrowed, subject to the borrow-source
        /// filter.
        /// </summary>
        private void AddLicenses(ObservableCollection<LicenseViewModel> target, ObservableCollection<CmContainer> source )
        {
            try
            {
                // We need to list only one entry for any CJxx001024 container with UpdateBlocked is set to true.
                // We used the TornetecHardwareSystemInfo object to identify the singleton status of the torneTec hardware.
                var reportedTornetecHardwareSystemInfos = new List<torneTec.SessionManager.Licensing.torneTecHardware.SystemInfo>();
                foreach (var cmContainer in source)
                {
                    if (cmContainer.ActId.IsEmbeddedContainer() && cmContainer.TornetecHardwareSystemInfo.UpdateBlocked)
                    {
                        if (!reportedTornetecHardwareSystemInfos.Contains(cmContainer.TornetecHardwareSystemInfo))
                            reportedTornetecHardwareSystemInfos.Add(cmContainer.TornetecHardwareSystemInfo);
                    }
                    else
                    {
                        foreach (var item in cmContainer.LicenseEntriesAccessibleOnly)
                        {
                            // Entries that are not returnable borrowed licenses are skipped before
                            // a view model is built.
                            if (!item.IsReturnableBorrowed)
                                continue;

                            LicenseViewModel license = new LicenseViewModel(item);
                            if (!this.ShowOnlyItemsWithAvailableBorrowSource || license.IsBorrowSourceAvailable)
                                target.Add(license);
                        }
                    }
                }

                // Logging happens after the loop so that each blocked system is reported once, not
                // once per container.
                foreach (var tornetecHardwareSystemInfo in reportedTornetecHardwareSystemInfos)
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), $"torneTec system '{tornetecHardwareSystemInfo.URL}': {tornetecHardwareSystemInfo.UpdateBlockedReasonText}", nameof(this.AddLicenses));
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.AddLicenses));
            }
        }

        /// <summary>
        /// Ignored once finished, so the result page is not disturbed by container refreshes
        /// started from the completion handler.
        /// </summary>
        private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (!this.Finished)
                this.UpdateInnerCollection();
        }

        /// <summary>
        /// The collection is cleared and refilled rather than replaced, so the existing
        /// ListCollectionView stays bound. Raising a change with an empty name refreshes every
        /// bound property, and grouping is then reapplied to the repopulated view.
        /// </summary>
        private void UpdateInnerCollection()
        {
            this.innerBorrowedLicensesCollection.Clear();
            this.innerBorrowedLicensesCollection.AddRange(this.CollectLicenses());
            this.OnPropertyChanged(string.Empty);
            this.ApplyGrouping();
        }

        private void ApplyGrouping()
        {
            try
            {
                // The getter creates the view if needed, so in practice this check always passes.
                if (this.BorrowedLicenses != null)
                {
                    var groups = this.BorrowedLicenses.GroupDescriptions;
                    groups.Clear();
                    if (this.currentGrouping != "None")
                        groups.Add(new PropertyGroupDescription(this.currentGrouping));
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ApplyGrouping));
            }
        }

        /// <summary>
        /// The DataGrid's added and removed items set or clear IsSelected on each LicenseViewModel;
        /// items of other types are ignored and a null argument does nothing.
        /// </summary>
        private void UpdateLicensesSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            try
            {
                if (selectionChangedEventArgs != null)
                {
                    foreach (object item in selectionChangedEventArgs.AddedItems)
                    {
                        if (item is LicenseViewModel license)
                            license.IsSelected = true;
                    }

                    foreach (object item in selectionChangedEventArgs.RemovedItems)
                    {
                        if (item is LicenseViewModel license)
                            license.IsSelected = false;
                    }

                    this.OnPropertyChanged(nameof(this.IsAnyLicenseSelected));
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.UpdateLicensesSelection));
            }
        }

        /// <summary>
        /// The column's SortMemberPath is used as the sort property with toggling allowed. Handled
        /// is set so the DataGrid does not apply its own sort on top of these sort descriptions.
        /// </summary>
        private void ConfigureSorting(DataGridSortingEventArgs args)
        {
            try
            {
                var sortingProperty = args.Column.SortMemberPath;
                this.ConfigureSorting(sortingProperty, true);
                args.Handled = true;
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ConfigureSorting));
            }
        }

        /// <summary>
        /// currentSorting is only updated when the property is not the grouping property, so a
        /// click on the grouped column is not remembered as the column sort. Settings are saved
        /// after every sorting change.
        /// </summary>
        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                this.BorrowedLicenses.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, this.currentSorting,
                        this.currentGrouping);
                if (sortingProperty != this.currentGrouping)
                    this.currentSorting = sortingProperty;

                this.SaveSettings();
                this.OnPropertyChanged("Sorting");
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ConfigureSorting));
            }
        }

        /// <summary>
        /// Validates against SupportedGroupings before touching the view, so an unknown name leaves
        /// the current group descriptions in place.
        /// </summary>
        private void ConfigureGrouping(string grouping)
        {
            try
            {
                if (this.SupportedGroupings.Contains(grouping))
                {
                    var groups = this.BorrowedLicenses.GroupDescriptions;
                    groups.Clear();
                    if (this.currentGrouping != "None")
                        groups.Add(new PropertyGroupDescription(grouping));
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ConfigureGrouping));
            }
        }

        /// <summary>
        /// Sort descriptions are rebuilt from scratch: the grouping property first, then the column
        /// sort, so rows are ordered within their groups. Directions are parsed case-insensitively;
        /// for example "descending" gives Descending, while an empty or unparsable value falls back
        /// to Ascending.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                this.BorrowedLicenses.SortDescriptions.Clear();
                var grouping = Settings.Default.ReturnBorrowedViewModel_GroupSortName;
                if (this.SupportedGroupings.Contains(grouping))
                {
                    this.currentGrouping = grouping;
                    ConfigureGrouping(grouping);
                    if (Enum.TryParse(Settings.Default.ReturnBorrowedViewModel_GroupSortDirection, true,
                            out ListSortDirection groupSortDirection))
                    {
                        var sortDescription = new SortDescription(grouping, groupSortDirection);
                        this.BorrowedLicenses.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortDirection' found.", nameof(this.LoadSettings));
                        this.BorrowedLicenses.SortDescriptions.Add(new SortDescription(grouping, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    // With no valid stored grouping, the constructor's default grouping is applied
                    // and no group sort description is added.
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortName' found.", nameof(this.LoadSettings));
                    ConfigureGrouping(this.CurrentGrouping);
                }

                var sortingName = Settings.Default.ReturnBorrowedViewModel_SortName;
                // An empty stored sort name means there is no column sort, and currentSorting
                // keeps its previous value.
                if (!String.IsNullOrEmpty(sortingName))
                {
                    this.currentSorting = sortingName;
                    if (Enum.TryParse(Settings.Default.ReturnBorrowedViewModel_SortDirection, true,
                            out ListSortDirection sortDirection))
                    {
                        var sortDescription = new SortDescription(sortingName, sortDirection);
                        this.BorrowedLicenses.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortDirection' found.",
                            nameof(this.LoadSettings));
                        this.BorrowedLicenses.SortDescriptions.Add(new SortDescription(sortingName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortName' found.", nameof(this.LoadSettings));
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true,e, nameof(this.LoadSettings));
            }
        }

        /// <summary>
        /// The current grouping is stored each time. Each sort description on the grouping property
        /// stores the group direction, and any other stores the column sort; if there are several
        /// non-group descriptions, the last one wins.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Settings.Default.ReturnBorrowedViewModel_GroupSortName = this.CurrentGrouping;
                foreach (var sortDescription in this.BorrowedLicenses.SortDescriptions)
                {
                    if (sortDescription.PropertyName == this.CurrentGrouping)
                        Settings.Default.ReturnBorrowedViewModel_GroupSortDirection = sortDescription.Direction.ToString();
                    else
                    {
                        Settings.Default.ReturnBorrowedViewModel_SortName = sortDescription.PropertyName;
                        Settings.Default.ReturnBorrowedViewModel_SortDirection = sortDescription.Direction.ToString();
                    }
                }
                Settings.Default.Save();
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.SaveSettings));
            }
        }

        /// <summary>
        /// Only the list is cleared here. It is refilled when LicenseContainers raises
        /// PropertyChanged after the refresh, through LicenseContainersOnPropertyChanged.
        /// </summary>
        private void RescanContainers()
        {
            this.innerBorrowedLicensesCollection.Clear();
            LicenseContainers.Instance.RefreshAll(false, true);
        }

        private void ConfigureLicenseVisibility()
        {
            try
            {
                ConfigureBooleanPropertiesDialog configureBooleanPropertiesDialog = new ConfigureBooleanPropertiesDialog();
                configureBooleanPropertiesDialog.DataContext = this.LicenseVisibility;
                configureBooleanPropertiesDialog.ShowDialog();
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ConfigureLicenseVisibility));
            }
        }

        /// <summary>
        /// SelectedLicenses holds only IsSelected items, so the flags reduce to checked states. If
        /// any selected license is unchecked, all eligible ones get checked; if all are checked,
        /// all are unchecked. For example, with three selected and one checked, all three become
        /// checked, and a second call unchecks them. Licenses without an available borrow source
        /// are never changed.
        /// </summary>
        private void ToggleSelectedLicenses()
        {
            try
            {
                var anyLicenses2Select = this.SelectedLicenses.Any(licenseViewModel => licenseViewModel.IsSelected && !licenseViewModel.IsChecked);
                var allLicensesSelected = this.SelectedLicenses.All(licenseViewModel => licenseViewModel.IsSelected && licenseViewModel.IsChecked);
                foreach (var licenseViewModel in this.SelectedLicenses)
                {
                    if (licenseViewModel.IsBorrowSourceAvailable)
                        licenseViewModel.IsChecked = anyLicenses2Select && !allLicensesSelected;
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ToggleSelectedLicenses));
            }
        }

        private void UncheckAllLicenses()
        {
            try
            {
                foreach (var licenseViewModel in this.innerBorrowedLicensesCollection)
                {
                    licenseViewModel.IsChecked = false;
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.UncheckAllLicenses));
            }
        }

        /// <summary>
        /// As in ToggleSelectedLicenses, licenses without an available borrow source stay
        /// unchecked, so they can never be returned.
        /// </summary>
        private void CheckAllLicenses()
        {
            try
            {
                foreach (var licenseViewModel in this.innerBorrowedLicensesCollection)
                {
                    if (licenseViewModel.IsBorrowSourceAvailable)
                        licenseViewModel.IsChecked = true;
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.CheckAllLicenses));
            }
        }
        #endregion

        #region Return borrowed licenses
        /// <summary>
        /// The snapshot is taken before starting, and the completion callback runs later. An
        /// exception while starting sets Failed but not Finished.
        /// </summary>
        private void ReturnBorrowedLicenses()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(this.ReturnBorrowedLicenses));
                this.licensesForReturn.Clear();
                this.licensesForReturn.AddRange(this.CheckedLicenses);
                BackgroundOperations.ReturnBorrowedLicenses(this.licensesForReturn, this.ReturnBorrowedLicensesCompleted);
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(this.ReturnBorrowedLicenses));
            }
            catch (Exception e)
            {
                this.Failed = true;
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ReturnBorrowedLicenses));
            }
        }

        /// <summary>
        /// Does nothing while ReturnLicenses is false. Otherwise it builds one result row per
        /// snapshot license, and any result that is not Ok marks the run failed. For example, three
        /// licenses with one error give three rows and Failed = true. Containers are deduplicated
        /// so each affected one is refreshed once.
        /// </summary>
        private void ReturnBorrowedLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                if (this.ReturnLicenses)
                {
                    this.innerReturnedCollection.Clear();

                    bool success = true;
                    var containersForUpdate = new List<torneTec.SessionManager.Licensing.CmContainer>();
                    foreach (var target in this.licensesForReturn)
                    {
                        if (target.BorrowResult.Type != CallResultType.Ok)
                        {
                            success = false;
                        }
                        this.innerReturnedCollection.Add(new ReturnedBorrowedLicenseViewModel(target, target.WrappedItem.LatestNewBorrowInfo));
                        // Avoid that containers are updated twice
                        if (!containersForUpdate.Contains(target.CmContainerInstance))
                            containersForUpdate.Add(target.CmContainerInstance);
                    }

                    Result = string.Empty;
                    Failed = !success;
                    // Finished has to be set before NextCommand runs, so ConfirmNavigationRequest
                    // lets the following navigation through and container changes stop rebuilding
                    // the list.
                    Finished = true;

                    // Borrow info is invalidated for both Local and LAN locations before the
                    // affected containers are refreshed.
                    LicenseContainers.Instance.InvalidateBorrowInfo(torneTec.SessionManager.Licensing.CmContainerLocation.Local);
                    LicenseContainers.Instance.InvalidateBorrowInfo(torneTec.SessionManager.Licensing.CmContainerLocation.LAN);
                    LicenseContainers.Instance.RefreshAsync(containersForUpdate);
                    this.OnPropertyChanged(string.Empty);


                    this.ParentViewModel.NextCommand.Execute(null);
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ReturnBorrowedLicensesCompleted));
            }
        }
        #endregion

        #region Reset

        /// <summary>
        /// Clears result state and rows so the scenario can run again; the borrowed license list
        /// and its checks are left as they are.
        /// </summary>
        protected internal override void Reset()
        {
            this.Result = string.Empty;
            this.Failed = false;
            this.Finished = false;
            this.innerReturnedCollection.Clear();
            this.OnPropertyChanged(string.Empty);
        }

        #endregion


        #region Navigation
        /// <summary>
        /// Only a request from this view model to the finish view, made before the return has
        /// finished, is intercepted. Zero checked licenses shows a notice and cancels. Declining
        /// the question cancels. Accepting starts the return and still cancels, because the
        /// completion handler navigates later. Every other request, including one reached after an
        /// exception, is allowed.
        /// </summary>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            try
            {
                // Note that we cannot react on UI events only.
                // Navigation may also occur due to ViewModel actions (no UI events).
                // We should never navigate to Finish during ReturnBorrowed. 
                if (this == navigationContext.Parameters["ViewModel"] && navigationContext.Uri.OriginalString == "ReturnBorrowedFinishView" && !this.Finished)
                {
                    if (this.CheckedLicenses.Count < 1)
                    {
                        UserInteraction.ShowMessageBox(Resources.ReturnBorrowedViewModel_ConfirmNavigationRequest_Specify_at_least_one_license_to_be_returned_, Resources.ReturnBorrowedViewModel_ConfirmNavigationRequest_No_License_checked, MessageBoxButton.OK, MessageBoxImage.Information);
                        // No navigation to Finish view yet.
                        continuationCallback(false);
                        return;
                    }

                    var question = string.Format(Resources.ReturnBorrowedViewModel_ConfirmNavigationRequest_Do_you_really_want_to_return_the__0__checked_license_s___, CheckedLicenses.Count);
                    var result = UserInteraction.ShowMessageBox(question, Resources.ReturnBorrowedViewModel_ConfirmNavigationRequest_Return_borrowed_licenses_, MessageBoxButton.YesNo, MessageBoxImage.Question);
                    if (result != MessageBoxResult.Yes)
                    {
                        // No navigation to Finish view yet.
                        continuationCallback(false);
                        return;
                    }

                    // Return all checked licenses.
                    this.ReturnBorrowedLicenses();

                    // No navigation to Finish view yet.
                    continuationCallback(false);
                    return;
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ConfirmNavigationRequest));
            }

            continuationCallback(true);
        }
        
        /// <summary>
        /// The first visit to the choose view starts collecting borrow info. Later visits rebuild
        /// the list only when it is empty, for example after RescanContainers cleared it.
        /// </summary>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (navigationContext.Uri.OriginalString == "ReturnBorrowedChooseLicensesView")
            {
                if (!LicenseContainers.Instance.BorrowInfoCollected)
                {
                    LicenseContainers.Instance.CollectBorrowInfo();
                }
                else if (!this.innerBorrowedLicensesCollection.Any())
                {
                    this.UpdateInnerCollection();
                }

            }
        }
        #endregion
    }
}
