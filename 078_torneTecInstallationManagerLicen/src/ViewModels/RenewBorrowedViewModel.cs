/*
 * Drives a wizard page where the user picks borrowed licenses and renews them for a chosen period,
 * then sees a result per license. On navigation to the choose view, the candidate list is rebuilt
 * from the local and torneTec hardware containers of LicenseContainers.Instance. It keeps only
 * returnable borrowed entries and, by default, only those whose borrow source is available. Grid
 * selection is mirrored into IsSelected, checkboxes into IsChecked, and grouping and sorting live
 * on one ListCollectionView and are persisted in Settings.Default. ConfirmNavigationRequest
 * intercepts the move to the finish view, validates the checked set, asks for a period and
 * confirmation, starts the background renewal and cancels navigation; the completion callback
 * fills the results, sets Finished and runs NextCommand again so the second request passes.
 */
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.InstallationManager.Types;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using Resources = torneTec.InstallationManager.Licensing.Properties.Resources;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Implements IConfirmNavigationRequest, so Prism calls ConfirmNavigationRequest before leaving
    /// the view and only navigates when the callback receives true.
    /// </summary>
    public sealed class RenewBorrowedViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        /// <summary>
        /// Result rows for the finish view; rebuilt only in RenewBorrowedLicensesCompleted and
        /// emptied by Reset, and exposed through RenewedCollection.
        /// </summary>
        private readonly ObservableCollection<BorrowedLicenseViewModel> innerRenewedCollection = new ObservableCollection<BorrowedLicenseViewModel>();

        /// <summary>
        /// Candidate licenses shown for selection. It is cleared and refilled in place, never
        /// replaced, so the lazily created BorrowedLicenses view and the CollectionChanged
        /// subscription in the constructor stay attached to it.
        /// </summary>
        private readonly ObservableCollection<LicenseViewModel> innerBorrowedLicensesCollection =
            new ObservableCollection<LicenseViewModel>();

        /// <summary>
        /// Views are created on first access and then kept, so the group and sort descriptions
        /// added to them survive every refill of the underlying collections.
        /// </summary>
        private ListCollectionView borrowedLicenses;
        private ListCollectionView renewedCollection;

        /// <summary>
        /// Property name used for grouping, or "None"; it starts as BorrowSourceCmContainer and is
        /// replaced by a valid saved name in LoadSettings.
        /// </summary>
        private string currentGrouping;

        /// <summary>
        /// Property name of the secondary sort; stays null until LoadSettings finds a saved name or
        /// a column header is clicked, and is never set to the grouping property's name.
        /// </summary>
        private string currentSorting;

        /// <summary>
        /// Controls whether only licenses whose borrow source is available are shown.
        /// </summary>
        private bool showOnlyItemsWithAvailableBorrowSource = true;

        /// <summary>
        /// Snapshot of CheckedLicenses taken when renewal starts; the completion callback walks it
        /// and uses its items as keys into the result dictionaries, so it must stay unchanged while
        /// the background operation runs.
        /// </summary>
        private readonly List<LicenseViewModel> licensesForRenew = new List<LicenseViewModel>();

        public RenewBorrowedLicenseVisisbilityViewModel LicenseVisibility { get; } = new RenewBorrowedLicenseVisisbilityViewModel();

        /// <summary>
        /// The base class receives the startup view model resolved from the Prism container.
        /// Commands built with ObservesCanExecute re-query whenever IsAnyLicenseSelected or
        /// IsAnyLicenseAvailable is raised. LoadSettings runs last because it needs
        /// SupportedGroupings and the default grouping to be set first.
        /// </summary>
        public RenewBorrowedViewModel() : base(
            ContainerLocator.Current.Resolve<RenewBorrowedStartupViewModel>())
        {
            // Apart from "None", each entry is a LicenseViewModel property name used as a
            // PropertyGroupDescription path; any grouping value outside this list is ignored by
            // the setter and by LoadSettings.
            SupportedGroupings = new List<string> { "None", nameof(LicenseViewModel.Name), nameof(LicenseViewModel.BorrowSourceCmContainer), nameof(LicenseViewModel.CmContainer), nameof(LicenseViewModel.CmContainerName), nameof(LicenseViewModel.CmContainerType), nameof(LicenseViewModel.BorrowServerName) };
            currentGrouping = nameof(LicenseViewModel.BorrowSourceCmContainer);

            UpdateLicenseSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(UpdateLicensesSelection);
            SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(ConfigureSorting);
            RescanCommand = new DelegateCommand(RescanContainers);
            ConfigureLicenseVisibilityCommand = new DelegateCommand(ConfigureLicenseVisibility);
            ToggleSelectedLicensesCommand = (new DelegateCommand(ToggleSelectedLicenses)).ObservesCanExecute(() => IsAnyLicenseSelected);
            CheckAllLicensesCommand = (new DelegateCommand(CheckAllLicenses)).ObservesCanExecute(() => IsAnyLicenseAvailable);
            UncheckAllLicensesCommand = (new DelegateCommand(UncheckAllLicenses)).ObservesCanExecute(() => IsAnyLicenseAvailable);

            // Every Clear or add on the candidate list refreshes the count label and the
            // CanExecute state of the check-all and uncheck-all commands.
            innerBorrowedLicensesCollection.CollectionChanged += (_, _) =>
            {
                OnPropertyChanged(nameof(IsAnyLicenseAvailable));
                OnPropertyChanged(nameof(LicensesStatusInfo));
            };

            LicenseContainers.Instance.PropertyChanged += LicenseContainersOnPropertyChanged;
            LoadSettings();
        }

        /// <summary>
        /// Picks the finish title from Failed, which the completion callback sets when any renewed
        /// entry does not pass its check.
        /// </summary>
        public override string DisplayNameFinish => Failed ? Resources.RenewBorrowedViewModel_DisplayNameFinish_Return_Borrowed_Licenses_Failed : Resources.RenewBorrowedViewModel_DisplayNameFinish_Return_Borrowed_Licenses_Completed_;
        public string DisplayNameRenewableLicenses => Resources.RenewBorrowedViewModel_DisplayNameReturnableLicenses_Return_Borrowed_Licenses;
        public bool ShowResultOverviewLabel => true;
        public string ResultOverviewLabel => Resources.ResultOverviewLabel_State_of_your_processed_licenses;
        public string LongDescriptionRenewableLicenses => Resources.RenewBorrowedViewModel_LongDescriptionReturnableLicenses_Choose_the_borrowed_license_s__to_be_returned__;

        public ICollectionView BorrowedLicenses
        {
            get
            {
                // The first access, from LoadSettings in the constructor, builds the view; later
                // calls return that same instance.
                if (borrowedLicenses is null)
                {
                    borrowedLicenses = new ListCollectionView(innerBorrowedLicensesCollection);
                }
                return borrowedLicenses;
            }
        }

        public ICollectionView RenewedCollection
        {
            get
            {
                if (renewedCollection is null)
                {
                    renewedCollection = new ListCollectionView(innerRenewedCollection);
                }
                return renewedCollection;
            }
        }

        public ICommand UpdateLicenseSelectionCommand { get; }

        public ICommand SortingCommand { get; }

        /// <summary>
        /// Counts rows flagged by UpdateLicensesSelection, so it reflects the grid selection only
        /// after that command has run.
        /// </summary>
        public bool IsAnyLicenseSelected => SelectedLicenses.Count > 0;

        public ICommand ToggleSelectedLicensesCommand { get; }
        public ICommand CheckAllLicensesCommand { get; }
        public ICommand UncheckAllLicensesCommand { get; }

        public List<string> SupportedGroupings { get; }

        public bool IsAnyLicenseAvailable => innerBorrowedLicensesCollection.Count > 0;

        public ICommand RescanCommand { get; }

        /// <summary>
        /// Builds a new list on each access from the IsSelected flags, which follow the grid
        /// selection, not the checkboxes.
        /// </summary>
        public List<LicenseViewModel> SelectedLicenses => innerBorrowedLicensesCollection.Where(license => license.IsSelected).ToList();

        public string CurrentGrouping
        {
            get => currentGrouping;
            // Values not in SupportedGroupings are dropped without notice. After regrouping, the
            // current sort is reapplied with toggling off, so a grouping change does not flip the
            // sort direction; that call also saves the settings.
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
            // Rebuilds the candidate list only on a real change, since each rebuild scans all
            // containers again.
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
        /// Checked means the row's checkbox is set; this set, not the selection, decides what gets
        /// renewed.
        /// </summary>
        public List<LicenseViewModel> CheckedLicenses => innerBorrowedLicensesCollection.Where(licenseViewModel => licenseViewModel.IsChecked).ToList();

        public string LicensesStatusInfo => $"Licenses: {innerBorrowedLicensesCollection.Count}";

        /// <summary>
        /// Return period set via the wizard
        /// </summary> 
        private uint BorrowPeriod { get; set; }

        /// <summary>
        /// Collects all returnable properties from
        /// (a) all local sentinel containers
        /// (b) all torneTec hardware containers to which the user has connections
        /// </summary>
        /// <param name="onlyItemsWithAvailableBorrowSource">If true, returns only licenses whose borrow source is available</param>
        /// <returns></returns>
        private ObservableCollection<LicenseViewModel> CollectLicenses(bool onlyItemsWithAvailableBorrowSource)
        {
            // Exceptions are logged, and the licenses gathered up to that point are still
            // returned, so a failure yields a partial or empty list instead of an exception.
            ObservableCollection<LicenseViewModel> collectedLicenses = new ObservableCollection<LicenseViewModel>();

            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CollectLicenses));

                // Local containers are scanned before hardware borrow containers, which fixes the
                // list's base order before any sort description applies.
                AddLicenses(collectedLicenses, LicenseContainers.Instance.AllLocalContainers, onlyItemsWithAvailableBorrowSource);
                AddLicenses(collectedLicenses, LicenseContainers.Instance.TornetecHardwareBorrowContainers, onlyItemsWithAvailableBorrowSource);

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CollectLicenses));
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(CollectLicenses));
            }

            return collectedLicenses;
        }

        /// <summary>
        /// Appends to target, without clearing it, the returnable borrowed entries of each
        /// container in source, each wrapped in a new LicenseViewModel. An embedded container whose
        /// hardware system info reports UpdateBlocked adds no licenses; its system info is
        /// remembered once and logged after the loop. An exception stops the scan of this source
        /// only and keeps what was already added.
        /// </summary>
        private void AddLicenses(ObservableCollection<LicenseViewModel> target, ObservableCollection<CmContainer> source, bool onlyItemsWithAvailableBorrowSource)
        {
            try
            {
                // Remember container(s) whose altered license content prevents license operations.
                // recurring important setting hint should not blur the log.
                List<torneTecHardware.SystemInfo> handledTornetecSystems = new List<torneTecHardware.SystemInfo>();

                foreach (CmContainer container in source)
                {
                    // Example: two embedded containers of the same blocked system share one
                    // SystemInfo, so the Contains check keeps a single entry and a single log
                    // line.
                    if (container.ActId.IsEmbeddedContainer() && container.TornetecHardwareSystemInfo.UpdateBlocked)
                    {
                        // The system info is shared between all embedded containers of an HSM
                        if (!handledTornetecSystems.Contains(container.TornetecHardwareSystemInfo))
                        {
                            handledTornetecSystems.Add(container.TornetecHardwareSystemInfo);
                        }
                    }
                    else
                    {
                        // All license databases ...
                        foreach (var license in container.LicenseEntriesAccessibleOnly)
                        {
                            // Only entries flagged returnable borrowed are candidates; the borrow
                            // source filter comes after wrapping because availability is read from
                            // the LicenseViewModel.
                            if (license.IsReturnableBorrowed)
                            {
                                LicenseViewModel newLicense = new LicenseViewModel(license);
                                // With the filter off, every returnable entry is kept; with it on,
                                // only those whose IsBorrowSourceAvailable is true.
                                if (!onlyItemsWithAvailableBorrowSource || newLicense.IsBorrowSourceAvailable)
                                {
                                    target.Add(newLicense);
                                }
                            }
                        }
                    }
                }

                // Now report all encountered container(s), whose altered license content prevents license operations.
                // This is important for the case where all license containers are suppressed
                // for license actions. Otherwise the changed settings hint that triggers this
                // will not be visible / repeateable for the customer.
                foreach (var product in handledTornetecSystems)
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), $"torneTec system '{product.URL}': {product.UpdateBlockedReasonText}", nameof(AddLicenses));
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(AddLicenses));
            }
        }

        /// <summary>
        /// Container changes rebuild the list only until renewal finishes; after that the list
        /// stays as it is until Reset clears Finished.
        /// </summary>
        private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (!Finished)
            {
                UpdateInnerCollection();
            }
        }

        /// <summary>
        /// Refills in place using the current visibility flag. Raising PropertyChanged with an
        /// empty name tells WPF bindings that every property may have changed, and grouping is then
        /// reapplied from currentGrouping.
        /// </summary>
        private void UpdateInnerCollection()
        {
            innerBorrowedLicensesCollection.Clear();
            innerBorrowedLicensesCollection.AddRange(CollectLicenses(onlyItemsWithAvailableBorrowSource: showOnlyItemsWithAvailableBorrowSource));

            OnPropertyChanged(string.Empty);
            ApplyGrouping();
        }

        /// <summary>
        /// Rebuilds the group description from currentGrouping on the existing view; "None" leaves
        /// it ungrouped. Errors are logged, not thrown.
        /// </summary>
        private void ApplyGrouping()
        {
            try
            {
                if (BorrowedLicenses != null)
                {
                    ObservableCollection<GroupDescription> currentGroupDescriptions = BorrowedLicenses.GroupDescriptions;
                    currentGroupDescriptions.Clear();

                    if (currentGrouping != "None")
                    {
                        currentGroupDescriptions.Add(new PropertyGroupDescription(currentGrouping));
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ApplyGrouping));
            }
        }

        /// <summary>
        /// Mirrors grid selection changes into IsSelected on each row and ignores a null argument
        /// and items of other types. It then raises IsAnyLicenseSelected so the toggle command
        /// re-evaluates CanExecute.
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
                        {
                            license.IsSelected = true;
                        }
                    }

                    foreach (object item in selectionChangedEventArgs.RemovedItems)
                    {
                        if (item is LicenseViewModel license)
                        {
                            license.IsSelected = false;
                        }
                    }

                    OnPropertyChanged(nameof(IsAnyLicenseSelected));
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(UpdateLicensesSelection));
            }
        }

        /// <summary>
        /// Handles a column header click: the column's SortMemberPath becomes the sort property
        /// with toggling allowed. Handled is set so the DataGrid's own sorting does not run on top
        /// of the view model's sort descriptions. A null argument or column ends in the logged
        /// catch.
        /// </summary>
        private void ConfigureSorting(DataGridSortingEventArgs args)
        {
            try
            {
                // The sorting property (SortMemberPath) is the same as the used binding (Path).
                string sortingProperty = args.Column.SortMemberPath;
                ConfigureSorting(sortingProperty, true);
                args.Handled = true;
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// Configures sorting of unit collection.
        /// </summary>
        /// <param name="sortingProperty">Name of property that will be used for sorting.</param>
        /// <param name="allowToggle">Specifies that sorting will be toggled between ascending and descending.</param>
        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                // The ConfigureSorting extension rewrites the sort descriptions from the new
                // property, the previous sort property and the grouping property.
                BorrowedLicenses.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, currentSorting, currentGrouping);
                // Clicking the grouping column changes only the group order, so the previous
                // secondary sort stays remembered in currentSorting.
                if (sortingProperty != currentGrouping)
                {
                    currentSorting = sortingProperty;
                }
                // Settings are saved on every call, including the non-toggling call made after a
                // grouping change.
                SaveSettings();

                OnPropertyChanged("Sorting");
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// Replaces the view's group descriptions with one for grouping when it is a supported
        /// name. The "None" test reads the field currentGrouping, so callers set that field first,
        /// as LoadSettings and the CurrentGrouping setter do.
        /// </summary>
        private void ConfigureGrouping(string grouping)
        {
            try
            {
                if (SupportedGroupings.Contains(grouping))
                {
                    ObservableCollection<GroupDescription> currentGroupDescriptions = BorrowedLicenses.GroupDescriptions;
                    currentGroupDescriptions.Clear();

                    if (currentGrouping != "None")
                    {
                        currentGroupDescriptions.Add(new PropertyGroupDescription(grouping));
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ConfigureGrouping));
            }
        }

        /// <summary>
        /// Restores grouping and sorting from Settings.Default; called once from the constructor,
        /// before any licenses are loaded. The sort descriptions are cleared, then at most one is
        /// added for the grouping property and one for the saved sort property, in that order, so
        /// rows are ordered by group first.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                BorrowedLicenses.SortDescriptions.Clear();

                string groupingName = Settings.Default.RenewBorrowedViewModel_GroupSortName;
                // Example: a saved name "CmContainerName" with direction "descending" groups by
                // container name and orders the groups descending, since the parse ignores case.
                // An unknown or empty name keeps the default BorrowSourceCmContainer grouping and
                // adds no group sort description.
                if (SupportedGroupings.Contains(groupingName))
                {
                    // Configure saved grouping.
                    currentGrouping = groupingName;
                    ConfigureGrouping(groupingName);

                    ListSortDirection groupingDirection;
                    // A direction string that does not parse falls back to Ascending and is
                    // logged.
                    if (Enum.TryParse(Settings.Default.RenewBorrowedViewModel_GroupSortDirection,
                            ignoreCase: true, out groupingDirection))
                    {
                        SortDescription groupingSortDescription = new SortDescription(groupingName, groupingDirection);
                        BorrowedLicenses.SortDescriptions.Add(groupingSortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortDirection' found.", nameof(LoadSettings));
                        BorrowedLicenses.SortDescriptions.Add(new SortDescription(groupingName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortName' found.", nameof(LoadSettings));
                    ConfigureGrouping(CurrentGrouping);
                }

                string sortingName = Settings.Default.RenewBorrowedViewModel_SortName;
                // A saved sort name is not checked against any list, so any stored property path
                // is applied as it stands.
                if (!string.IsNullOrEmpty(sortingName))
                {
                    // Configure saved sorting.
                    currentSorting = sortingName;

                    ListSortDirection sortingDirection;
                    if (Enum.TryParse(Settings.Default.RenewBorrowedViewModel_SortDirection,
                            ignoreCase: true, out sortingDirection))
                    {
                        SortDescription sortingSortDescription = new SortDescription(sortingName, sortingDirection);
                        BorrowedLicenses.SortDescriptions.Add(sortingSortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortDirection' found.", nameof(LoadSettings));
                        BorrowedLicenses.SortDescriptions.Add(new SortDescription(sortingName, ListSortDirection.Ascending));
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
        /// Writes the grouping name, plus the direction of the sort description on the grouping
        /// property, plus the name and direction of every other description; with several
        /// non-grouping descriptions the last one wins. Settings.Default.Save persists them for the
        /// next LoadSettings.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Settings.Default.RenewBorrowedViewModel_GroupSortName = CurrentGrouping;
                foreach (SortDescription sortDescription in BorrowedLicenses.SortDescriptions)
                {
                    if (sortDescription.PropertyName == CurrentGrouping)
                    {
                        Settings.Default.RenewBorrowedViewModel_GroupSortDirection = sortDescription.Direction.ToString();
                    }
                    else
                    {
                        Settings.Default.RenewBorrowedViewModel_SortName = sortDescription.PropertyName;
                        Settings.Default.RenewBorrowedViewModel_SortDirection = sortDescription.Direction.ToString();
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
        /// Empties the list before a synchronous refresh of all containers. Only
        /// UpdateInnerCollection refills it, from the container change handler or from the next
        /// navigation to the choose view.
        /// </summary>
        private void RescanContainers()
        {
            innerBorrowedLicensesCollection.Clear();
            // This must be executed synchronously since otherwise not all available entries may be collected.
            LicenseContainers.Instance.RefreshAll(false, true);
        }

        /// <summary>
        /// Shows a modal dialog whose DataContext is LicenseVisibility, so edits in it act on that
        /// object directly; nothing is read back after ShowDialog returns.
        /// </summary>
        private void ConfigureLicenseVisibility()
        {
            try
            {
                ConfigureBooleanPropertiesDialog configureBooleanPropertiesDialog = new ConfigureBooleanPropertiesDialog();
                configureBooleanPropertiesDialog.DataContext = LicenseVisibility;
                configureBooleanPropertiesDialog.ShowDialog();
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ConfigureLicenseVisibility));
            }
        }

        /// <summary>
        /// Example: three selected rows with one unchecked make selectedInvert true and
        /// deselectedInvert false, so all three become checked. If all three are already checked,
        /// the value is false and all are unchecked. Rows whose borrow source is unavailable are
        /// skipped either way, as in CheckAllLicenses.
        /// </summary>
        private void ToggleSelectedLicenses()
        {
            try
            {
                // Set all selected license checkboxes...
                // (a) to true, if there is at least one selected license whose checkbox is false OR
                // (b) to false, if all selected licenses have already a true checkbox.
                bool selectedInvert = SelectedLicenses.Any(licenseViewModel => licenseViewModel.IsSelected && !licenseViewModel.IsChecked);
                bool deselectedInvert = SelectedLicenses.All(licenseViewModel => licenseViewModel.IsSelected && licenseViewModel.IsChecked);

                foreach (LicenseViewModel licenseViewModel in SelectedLicenses)
                {
                    if (licenseViewModel.IsBorrowSourceAvailable)
                    {
                        // Every selected row gets the same value, computed once above from the
                        // state before any change.
                        licenseViewModel.IsChecked = selectedInvert && !deselectedInvert;
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ToggleSelectedLicenses));
            }
        }

        /// <summary>
        /// Clears every checkbox, including rows that could not have been checked; Reset also uses
        /// it.
        /// </summary>
        private void UncheckAllLicenses()
        {
            try
            {
                foreach (LicenseViewModel licenseViewModel in innerBorrowedLicensesCollection)
                {
                    licenseViewModel.IsChecked = false;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(UncheckAllLicenses));
            }
        }

        /// <summary>
        /// Rows whose borrow source is unavailable keep their current checkbox state.
        /// </summary>
        private void CheckAllLicenses()
        {
            try
            {
                foreach (LicenseViewModel licenseViewModel in innerBorrowedLicensesCollection)
                {
                    // Ensure only licenses for which borrowing is possible can be checked.
                    if (licenseViewModel.IsBorrowSourceAvailable)
                    {
                        licenseViewModel.IsChecked = true;
                    }
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(CheckAllLicenses));
            }
        }

        /// <summary>
        /// Starts renewal of the checked licenses in the background; the result arrives in
        /// RenewBorrowedLicensesCompleted. Container change notifications are suppressed from here
        /// until that callback's finally block. The snapshot is taken before the call so the
        /// callback can match results to rows. An exception here marks the page Failed and is
        /// logged.
        /// </summary>
        private void RenewBorrowedLicenses()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(RenewBorrowedLicenses));

                LicenseContainers.Instance.SuppressOnPropertyChanged = true;

                licensesForRenew.Clear();
                licensesForRenew.AddRange(CheckedLicenses);

                BackgroundOperations.RenewBorrowedLicenses(licensesForRenew, BorrowPeriod, RenewBorrowedLicensesCompleted);

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(RenewBorrowedLicenses));
            }
            catch (Exception exception)
            {
                Failed = true;
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(RenewBorrowedLicenses));
            }
        }

        private void RenewBorrowedLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(RenewBorrowedLicensesCompleted));

                // The result must be a four-element array whose items 2 and 3 are dictionaries
                // keyed by the snapshot's LicenseViewModel instances. Any other shape skips all
                // processing, leaves Finished unset and only logs.
                if (args.Result is object[] result && result.Length == 4)
                {
                    // This local shadows the field of the same name; the field is reached through
                    // this.licensesForRenew.
                    Dictionary<LicenseViewModel, CmLicenseEntry> licensesForRenew =
                        (Dictionary<LicenseViewModel, CmLicenseEntry>)result[2];
                    Dictionary<LicenseViewModel, CmBorrowedLicenseInfo> borrowedLicenseInfos =
                        (Dictionary<LicenseViewModel, CmBorrowedLicenseInfo>)result[3];

                    // Check if returning were successful.
                    bool borrowedSuccessfully = true;
                    // Success needs, for every snapshot row, a non-null renewed entry that is
                    // still returnable borrowed and non-null borrow info; the first failing row
                    // stops the scan. A row missing from either dictionary throws and ends in the
                    // catch.
                    foreach (LicenseViewModel licenseViewModel in this.licensesForRenew)
                    {
                        if (licensesForRenew[licenseViewModel] == null ||
                            !licensesForRenew[licenseViewModel].IsReturnableBorrowed ||
                            borrowedLicenseInfos[licenseViewModel] == null)
                        {
                            borrowedSuccessfully = false;
                            break;
                        }
                    }

                    bool refreshEmbeddedContainers = false;
                    bool refreshStandaloneContainers = false;

                    List<CmContainer> containersToRefresh = new List<CmContainer>();

                    innerRenewedCollection.Clear();

                    foreach (LicenseViewModel checkedLicense in this.licensesForRenew)
                    {
                        // Each result row pairs a fresh LicenseViewModel for the borrow source
                        // license with that row's borrow info and renewed entry, in snapshot
                        // order.
                        innerRenewedCollection.Add(new BorrowedLicenseViewModel(new LicenseViewModel(checkedLicense.BorrowSourceLicense), borrowedLicenseInfos[checkedLicense], licensesForRenew[checkedLicense]));

                        // Update is only necessary once for each borrow source
                        if (!containersToRefresh.Contains(checkedLicense.BorrowSourceCmContainerInstance))
                        {
                            containersToRefresh.Add(checkedLicense.BorrowSourceCmContainerInstance);
                            // Location decides which cached borrowed-item info is invalidated
                            // below; a source at any other location is still refreshed but
                            // invalidates nothing.
                            if (checkedLicense.BorrowSourceCmContainerInstance.Location == CmContainerLocation.TornetecHardware)
                            {
                                refreshEmbeddedContainers = true;
                            }
                            else if (checkedLicense.BorrowSourceCmContainerInstance.Location == CmContainerLocation.Local)
                            {
                                refreshStandaloneContainers = true;
                            }
                        }
                    }

                    // Invalidation runs at most once per location and before
                    // RefreshContainersAsync starts on the distinct borrow source containers.
                    if (refreshEmbeddedContainers)
                    {
                        LicenseContainers.Instance.InvalidateInfoForBorrowedItems(CmContainerLocation.TornetecHardware);
                    }

                    if (refreshStandaloneContainers)
                    {
                        LicenseContainers.Instance.InvalidateInfoForBorrowedItems(CmContainerLocation.Local);
                    }

                    LicenseContainers.Instance.RefreshContainersAsync(containersToRefresh, false, false);

                    // Finished is set before all properties are raised and NextCommand runs. The
                    // next ConfirmNavigationRequest therefore lets navigation through, and the
                    // container change handler stops rebuilding the list.
                    Result = string.Empty;
                    Failed = !borrowedSuccessfully;
                    Finished = true;
                    OnPropertyChanged(string.Empty);

                    ParentViewModel.NextCommand.Execute(null);
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(RenewBorrowedLicensesCompleted));
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(RenewBorrowedLicensesCompleted));
            }
            finally
            {
                // Runs on every path, including skipped and failed processing, so notifications
                // are re-enabled once the background operation reports back.
                LicenseContainers.Instance.SuppressOnPropertyChanged = false;
            }
        }

        /// <summary>
        /// Returns the smallest MaxBorrowPeriod among the borrow source licenses of checked rows
        /// with an available source; the caller reads it as seconds. Example: periods 3600 and 7200
        /// give 3600, one hour. With no such row, the start value int.MaxValue comes back, and
        /// because the minimum never exceeds it, the cast to int stays in range.
        /// </summary>
        private int GetMaximumSupportedBorrowPeriodForLicenses()
        {
            uint maximum = int.MaxValue;

            foreach (LicenseViewModel license in CheckedLicenses)
            {
                if (license.IsBorrowSourceAvailable)
                {
                    maximum = Math.Min(maximum, license.BorrowSourceLicense.MaxBorrowPeriod);
                }
            }

            return (int)maximum;
        }

        /// <summary>
        /// Returns the page to its state before renewal: flags cleared, results and snapshot
        /// emptied, all checkboxes cleared, then every binding refreshed. The candidate list itself
        /// is kept.
        /// </summary>
        protected internal override void Reset()
        {
            Result = string.Empty;
            Failed = false;
            Finished = false;
            innerRenewedCollection.Clear();
            licensesForRenew.Clear();
            UncheckAllLicenses();
            OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Acts only when this view model is the "ViewModel" parameter, the target is
        /// RenewBorrowedFinishView and renewal has not finished; every other request is allowed. On
        /// that path navigation is always cancelled, either by a failed check or after starting
        /// renewal, whose completion callback runs NextCommand again once Finished lets it through.
        /// An exception is logged and navigation is allowed.
        /// </summary>
        public void ConfirmNavigationRequest(NavigationContext navigationContext,
            Action<bool> continuationCallback)
        {
            try
            {
                if (this == navigationContext.Parameters["ViewModel"] &&
                    navigationContext.Uri.OriginalString == "RenewBorrowedFinishView" && !Finished)
                {
                    // At least one checked row is required before any further dialog is shown.
                    if (CheckedLicenses.Count < 1)
                    {
                        UserInteraction.ShowMessageBox(Resources.RenewBorrowedViewModel_ConfirmNavigationRequest_Specify_at_least_one_license_to_be_returned_,
                                                       Resources.RenewBorrowedViewModel_ConfirmNavigationRequest_No_License_checked,
                                                       MessageBoxButton.OK, MessageBoxImage.Information);

                        continuationCallback(false);
                        return;
                    }

                    // Determine serial numbers of all CmContainers affected as borrow sources and determine of all CmContainers of all targets.
                    List<string> borrowSourceSerialNumbers = new List<string>();
                    // Both lists hold distinct serial numbers collected over all checked rows: one
                    // for borrow sources, one for the containers the licenses were borrowed into.
                    List<string> targetCmContainerSerialNumbers = new List<string>();
                    foreach (LicenseViewModel checkedLicense in this.CheckedLicenses)
                    {
                        if (!borrowSourceSerialNumbers.Contains(checkedLicense.BorrowSourceCmContainerInstance.SerialNumber))
                        {
                            borrowSourceSerialNumbers.Add(checkedLicense.BorrowSourceCmContainerInstance.SerialNumber);
                        }

                        if (!targetCmContainerSerialNumbers.Contains(checkedLicense.CmContainerInstance.SerialNumber))
                        {
                            targetCmContainerSerialNumbers.Add(checkedLicense.CmContainerInstance.SerialNumber);
                        }
                    }

                    // Prevent fatal error if the borrow source CmContainer also contains a borrowed license in the same targetLms session.
                    bool borrowingForBorrowSourceLicensesIsPossible = false;
                    string commatedTargetCmContainerSerialNumbersWhosBorrowSourceDeterminationIsNotPossible = string.Empty;
                    // Example: row A borrowed into container X from Y and row B borrowed into Y
                    // from Z make Y both a target and a source. The message then names Y and
                    // navigation is cancelled. Serials are joined with ", " and the trailing
                    // separator is trimmed.
                    foreach (string targetCmContainerSerialNumber in targetCmContainerSerialNumbers)
                    {
                        if (borrowSourceSerialNumbers.Contains(targetCmContainerSerialNumber))
                        {
                            commatedTargetCmContainerSerialNumbersWhosBorrowSourceDeterminationIsNotPossible += targetCmContainerSerialNumber + ", ";
                            borrowingForBorrowSourceLicensesIsPossible = true;
                        }
                    }

                    if (borrowingForBorrowSourceLicensesIsPossible)
                    {
                        commatedTargetCmContainerSerialNumbersWhosBorrowSourceDeterminationIsNotPossible = commatedTargetCmContainerSerialNumbersWhosBorrowSourceDeterminationIsNotPossible.TrimEnd(new char[] { ',', ' ' });

                        UserInteraction.ShowMessageBox("Renew borrowed licenses is not supported for the selected licenses. A renew is not possible if a CmContainer contains a borrowed license and a server license where both are involved in the renewal process. Conflicting CmContainers: " + commatedTargetCmContainerSerialNumbersWhosBorrowSourceDeterminationIsNotPossible,
                                                       "Renew not supported",
                                                       MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);

                        continuationCallback(false);
                        return;
                    }

                    // The maximum becomes a span of that many seconds, so 3600 turns into one hour
                    // for the comparison with the entered period.
                    TimeSpan maximumSupportedBorrowPeriod = new TimeSpan(0, 0, 0, GetMaximumSupportedBorrowPeriodForLicenses());
                    EnterTimeSpanDialog enterTimeSpanDialog = new EnterTimeSpanDialog(0, ApplicationSettings.PreferredBorrowPeriodInHours, 0)
                    {
                        Owner = Application.Current.MainWindow
                    };
                    // Closing or cancelling the period dialog cancels navigation; a null dialog
                    // result counts as cancel.
                    if (!enterTimeSpanDialog.ShowDialog().GetValueOrDefault())
                    {
                        continuationCallback(false);
                        return;
                    }

                    TimeSpan selectedBorrowPeriod = enterTimeSpanDialog.OverallTimeSpan;
                    // A period above the maximum only warns: OK continues with the entered value,
                    // anything else cancels. The stored BorrowPeriod is the dialog's total in
                    // seconds.
                    if (maximumSupportedBorrowPeriod < selectedBorrowPeriod &&
                        UserInteraction.ShowMessageBox(Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_EnteredBorrowPeriodExceedsMaximum,
                                                       Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_BorrowPeriodTooLong,
                                                       MessageBoxButton.OKCancel, MessageBoxImage.Warning, MessageBoxResult.OK) != MessageBoxResult.OK)
                    {
                        continuationCallback(false);
                        return;
                    }
                    BorrowPeriod = enterTimeSpanDialog.OverallSeconds;

                    string confirmation = string.Format(Resources.RenewBorrowedViewModel_ConfirmNavigationRequest_Do_you_really_want_to_return_the__0__checked_license_s___,
                        CheckedLicenses.Count);

                    // Only an explicit Yes starts the renewal; No cancels navigation with nothing
                    // changed.
                    if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(confirmation,
                            Resources.RenewBorrowedViewModel_ConfirmNavigationRequest_Return_borrowed_licenses_,
                            MessageBoxButton.YesNo, MessageBoxImage.Question))
                    {
                        continuationCallback(false);
                        return;
                    }

                    RenewBorrowedLicenses();
                    // Navigation is cancelled even after a successful start; the page advances
                    // from the completion callback instead.
                    continuationCallback(false);
                    return;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(ConfirmNavigationRequest));
            }

            continuationCallback(true);
        }

        /// <summary>
        /// Acts only for RenewBorrowedChooseLicensesView. It waits, through a TaskCompletionSource
        /// completed by a callback, until no container refresh task is running. It then waits until
        /// borrowed-item info is collected for the borrow source containers, and only after both
        /// rebuilds the list. Exceptions from any step are logged.
        /// </summary>
        public override async void OnNavigatedTo(NavigationContext navigationContext)
        {
            try
            {
                if (navigationContext.Uri.OriginalString == "RenewBorrowedChooseLicensesView")
                {
                    // Must refresh if the target LMS is no longer available.
                    //
                    // It would be better to keep the borrowed collection.
                    // But in this case we have inconsistencies:
                    // e.g. the sentinel collection shows that the borrow source license is currently available
                    // but the borrowed collection shows an unavailable borrow source.

                    // no license action shall take place while the fill is in progress...
                    TaskCompletionSource<bool> writeLockTcs = new TaskCompletionSource<bool>();
                    LicenseContainers.Instance.EnsureRefreshContainersTaskNotRunning(() =>
                    {
                        writeLockTcs.SetResult(true);
                    });
                    await writeLockTcs.Task;

                    TaskCompletionSource<bool> infoTcs = new TaskCompletionSource<bool>();
                    // CollectLicenses(false) ignores the visibility flag, so info is gathered for
                    // every borrow source, including sources currently unavailable.
                    LicenseContainers.Instance.EnsureInfoForBorrowedItemsCollected(CollectLicenses(false).GetBorrowSourceCmContainerInstances(),
                                                                                   () => { infoTcs.SetResult(true); });
                    await infoTcs.Task;

                    UpdateInnerCollection();
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, nameof(OnNavigatedTo));
            }
        }
    }
}
