using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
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
using torneTec.SessionManager.Licensing;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using Settings = torneTec.InstallationManager.Licensing.Properties.Settings;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// ViewModel for the Renew Borrowed Licenses scenario
    /// </summary>
    public sealed class RenewBorrowedViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        private readonly ObservableCollection<BorrowedLicenseViewModel> innerRenewedCollection = new ObservableCollection<BorrowedLicenseViewModel>();
        private readonly ObservableCollection<LicenseViewModel> innerBorrowedLicensesCollection = new ObservableCollection<LicenseViewModel>();
        private ListCollectionView borrowedLicenses;
        private ListCollectionView renewedCollection;
        private string currentGrouping;
        private string currentSorting;
        private bool showOnlyItemsWithAvailableBorrowSource = true;
        private readonly List<LicenseViewModel> licensesForRenew = new List<LicenseViewModel>();

        /// <summary>
        /// Gets the license visibility.
        /// </summary>
        /// <value>
        /// The license visibility.
        /// </value>
        public RenewBorrowedLicenseVisisbilityViewModel LicenseVisibility { get; } = new RenewBorrowedLicenseVisisbilityViewModel();

        /// <summary>
        /// Initializes a new instance of the <see cref="RenewBorrowedViewModel"/> class.
        /// </summary>
        public RenewBorrowedViewModel() : base(ContainerLocator.Current.Resolve<RenewBorrowedStartupViewModel>())
        {
            SupportedGroupings = new List<string> { "None", nameof(LicenseViewModel.Name), nameof(LicenseViewModel.BorrowSourceCmContainer), nameof(LicenseViewModel.CmContainer), nameof(LicenseViewModel.CmContainerName), nameof(LicenseViewModel.CmContainerType), nameof(LicenseViewModel.BorrowServerName) };
            // Default grouping, used only when no valid grouping is stored in the settings.
            this.currentGrouping = nameof(LicenseViewModel.BorrowSourceCmContainer);
            this.UpdateLicenseSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(this.UpdateLicensesSelection);
            this.SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(this.ConfigureSorting);
            this.RescanCommand = new DelegateCommand(this.RescanContainers);
            this.ConfigureLicenseVisibilityCommand = new DelegateCommand(this.ConfigureLicenseVisibility);

            this.ToggleSelectedLicensesCommand = new DelegateCommand(this.ToggleSelectedLicenses).ObservesCanExecute(() => this.IsAnyLicenseSelected);
            this.CheckAllLicensesCommand = new DelegateCommand(this.CheckAllLicenses).ObservesCanExecute(() => this.IsAnyLicenseAvailable);
            this.UncheckAllLicensesCommand = new DelegateCommand(this.UncheckAllLicenses).ObservesCanExecute(() => this.IsAnyLicenseAvailable);

            // Both properties depend only on the inner collection's count, so any add, remove or
            // clear has to refresh them.
            this.innerBorrowedLicensesCollection.CollectionChanged += (_, _) =>
            {
                this.OnPropertyChanged(nameof(this.IsAnyLicenseAvailable));
                this.OnPropertyChanged(nameof(LicensesStatusInfo));
            };

            // Subscribes to a singleton with no unsubscribe shown, so the singleton keeps this
            // view model alive and keeps calling into it.
            LicenseContainers.Instance.PropertyChanged += this.LicenseContainersOnPropertyChanged;

            // Settings are loaded last because LoadSettings relies on SupportedGroupings and
            // currentGrouping being set above.
            this.LoadSettings();
        }

        /// <summary>
        /// Gets the displayed name of the finish step.
        /// </summary>
        /// <value>
        /// The displayed name of the finish step.
        /// </value>
        public override string DisplayNameFinish => this.Failed ? Resources.RenewBorrowedViewModel_DisplayNameFinish_Return_Borrowed_Licenses_Failed : Resources.RenewBorrowedViewModel_DisplayNameFinish_Return_Borrowed_Licenses_Completed_;

        /// <summary>
        /// Gets the displayed name of the renewable licenses.
        /// </summary>
        /// <value>
        /// Gets the displayed name of the renewable licenses.
        /// </value>
        public string DisplayNameRenewableLicenses =>Resources.RenewBorrowedViewModel_DisplayNameReturnableLicenses_Return_Borrowed_Licenses;

        /// <summary>
        /// Gets a value indicating whether to show result overview label.
        /// </summary>
        /// <value>
        ///   <c>true</c> if to show result overview label; otherwise, <c>false</c>.
        /// </value>
        // ReSharper disable once UnusedMember.Global - used in a view via binding
        public bool ShowResultOverviewLabel => true;

        /// <summary>
        /// Gets the result overview label.
        /// </summary>
        /// <value>
        /// The result overview label.
        /// </value>
        // ReSharper disable once UnusedMember.Global - used in a view via binding
        public string ResultOverviewLabel => Resources.ResultOverviewLabel_State_of_your_processed_licenses;

        /// <summary>
        /// Gets long description of the renewable licenses step.
        /// </summary>
        /// <value>
        /// Gets long description of the renewable licenses step.
        /// </value>
        public string LongDescriptionRenewableLicenses =>Resources.RenewBorrowedViewModel_LongDescriptionReturnableLicenses_Choose_the_borrowed_license_s__to_be_returned__;

        /// <summary>
        /// Gets the collection of borrowed licenses in a CollectionView.
        /// </summary>
        /// <value>
        /// The CollectionView of borrowed licenses.
        /// </value>
        public ICollectionView BorrowedLicenses
        {
            get
            {
                // Created lazily on first access; LoadSettings in the constructor is the first
                // caller, so sorting and grouping attach to this one instance.
                if (this.borrowedLicenses == null)
                {
                    this.borrowedLicenses = new ListCollectionView(this.innerBorrowedLicensesCollection);
                }
                return this.borrowedLicenses;
            }
        }

        /// <summary>
        /// Gets the collection of renewed licenses in a CollectionView.
        /// </summary>
        /// <value>
        /// The CollectionView of renewed licenses.
        /// </value>
        public ICollectionView RenewedCollection
        {
            get
            {
                if (this.renewedCollection == null)
                {
                    this.renewedCollection = new ListCollectionView(this.innerRenewedCollection);
                }
                return this.renewedCollection;
            }
        }

        /// <summary>
        /// Gets the update license selection command.
        /// </summary>
        /// <value>
        /// The update license selection command.
        /// </value>
        public ICommand UpdateLicenseSelectionCommand { get; }

        /// <summary>
        /// Gets the sorting command.
        /// </summary>
        /// <value>
        /// The sorting command.
        /// </value>
        public ICommand SortingCommand { get; }

        /// <summary>
        /// Gets a value indicating whether any license is selected in borrowed licenses.
        /// </summary>
        /// <value>
        /// <c>true</c> if any license is selected; otherwise, <c>false</c>.
        /// </value>
        public bool IsAnyLicenseSelected => this.SelectedLicenses.Count > 0;

        /// <summary>
        /// Gets the toggle selected licenses command.
        /// </summary>
        /// <value>
        /// The toggle selected licenses command.
        /// </value>
        public ICommand ToggleSelectedLicensesCommand { get; }

        /// <summary>
        /// Gets the check all licenses command.
        /// </summary>
        /// <value>
        /// The check all licenses command.
        /// </value>
        public ICommand CheckAllLicensesCommand { get; }

        /// <summary>
        /// Gets the uncheck all licenses command.
        /// </summary>
        /// <value>
        /// The uncheck all licenses command.
        /// </value>
        public ICommand UncheckAllLicensesCommand { get; }

        /// <summary>
        /// Gets the supported groupings.
        /// </summary>
        /// <value>
        /// The supported groupings.
        /// </value>
        public List<string> SupportedGroupings { get; }

        /// <summary>
        /// Gets a value indicating whether any license is available.
        /// </summary>
        /// <value>
        ///   <c>true</c> if any license is available; otherwise, <c>false</c>.
        /// </value>
        public bool IsAnyLicenseAvailable => this.innerBorrowedLicensesCollection.Count > 0;

        /// <summary>
        /// Gets the rescan command.
        /// </summary>
        /// <value>
        /// The rescan command.
        /// </value>
        public ICommand RescanCommand { get; }

        /// <summary>
        /// Gets the selected licenses.
        /// </summary>
        /// <value>
        /// The selected licenses.
        /// </value>
        public List<LicenseViewModel> SelectedLicenses => this.innerBorrowedLicensesCollection.Where(license => license.IsSelected).ToList();

        /// <summary>
        /// Gets or sets the current grouping.
        /// </summary>
        /// <value>
        /// The current grouping.
        /// </value>
        public string CurrentGrouping
        {
            get { return this.currentGrouping; }
            set
            {
                // Values outside SupportedGroupings are silently ignored and raise no change
                // notification.
                if (this.SupportedGroupings.Contains(value))
                {
                    this.currentGrouping = value;
                    this.ConfigureGrouping(value);
                    // Sorting is reapplied after the grouping changes so the group property's sort
                    // entry follows the new grouping; allowToggle false keeps the current
                    // direction.
                    this.ConfigureSorting(this.currentSorting, false);
                    this.OnPropertyChanged(nameof(this.CurrentGrouping));
                }
            }
        }

        /// <summary>
        /// Gets the configure license visibility command.
        /// </summary>
        /// <value>
        /// The configure license visibility command.
        /// </value>
        public ICommand ConfigureLicenseVisibilityCommand { get; }

        /// <summary>
        /// Gets or sets a value indicating whether to show only items with an available borrow source.
        /// </summary>
        /// <value>
        ///   <c>true</c> if to show only items with available borrow source; otherwise, <c>false</c>.
        /// </value>
        public bool ShowOnlyItemsWithAvailableBorrowSource
        {
            get { return this.showOnlyItemsWithAvailableBorrowSource; }
            set
            {
                if (this.showOnlyItemsWithAvailableBorrowSource != value)
                {
                    this.showOnlyItemsWithAvailableBorrowSource = value;
                    this.UpdateInnerCollection();
                    this.OnPropertyChanged(nameof(this.ShowOnlyItemsWithAvailableBorrowSource));
                }
            }
        }

        /// <summary>
        /// Gets the checked licenses.
        /// </summary>
        /// <value>
        /// The checked licenses.
        /// </value>
        public List<LicenseViewModel> CheckedLicenses => this.innerBorrowedLicensesCollection.Where(licenseViewModel => licenseViewModel.IsChecked).ToList();

        /// <summary>
        /// Gets a status info about the licenses.
        /// </summary>
        /// <value>
        /// The licenses status info.
        /// </value>
        public string LicensesStatusInfo => $"Licenses: {this.innerBorrowedLicensesCollection.Count}";

        /// <summary>
        /// Gets or sets the borrow period.
        /// </summary>
        /// <value>
        /// The borrow period.
        /// </value>
        private uint BorrowPeriod { get; set; }

        /// <summary>
        /// Collects the local and remote borrow licenses.
        /// </summary>
        /// <returns></returns>
        private ObservableCollection<LicenseViewModel> CollectLicenses()
        {
            ObservableCollection<LicenseViewModel> result = new ObservableCollection<LicenseViewModel>();
            try
            {
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(this.CollectLicenses));

                // ReSharper disable once SuspiciousTypeConversion.Global
                this.AddLicenses(result, LicenseContainers.Instance.AllLocalContainers);

                // ReSharper disable once SuspiciousTypeConversion.Global
                this.AddLicenses(result, LicenseContainers.Instance.TornetecHardwareBorrowContainers);

                SessionManager.SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(this.CollectLicenses));
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, e, nameof(this.CollectLicenses));
            }
            return result;
        }

        /// <summary>
        /// Adds the returnable borrowed licenses to a collection.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="source">The source.</param>
        private void AddLicenses(ObservableCollection<LicenseViewModel> target, ObservableCollection<CmContainer> source)
        {
            // Exceptions are logged and swallowed, so a failing source yields a partial list
            // instead of an empty screen; licenses added before the failure stay in target.
            try
            {
                List<SessionManager.Licensing.torneTecHardware.SystemInfo> failedLocations = new List<SessionManager.Licensing.torneTecHardware.SystemInfo>();
                foreach (CmContainer container in source)
                {
                    // Embedded containers on a hardware system whose update is blocked contribute
                    // no licenses; each such system is logged once, however many of its containers
                    // were skipped.
                    if (container.ActId.IsEmbeddedContainer() && container.TornetecHardwareSystemInfo.UpdateBlocked)
                    {
                        if (!failedLocations.Contains(container.TornetecHardwareSystemInfo))
                        {
                            failedLocations.Add(container.TornetecHardwareSystemInfo);
                        }
                    }
                    else
                    {
                        foreach (CmLicenseEntry licenseEntry in container.LicenseEntriesAccessibleOnly)
                        {
                            if (licenseEntry.IsReturnableBorrowed)
                            {
                                LicenseViewModel licenseViewModel = new LicenseViewModel(licenseEntry);

                                // With the filter on, licenses whose borrow source cannot be
                                // reached are left out entirely; with it off they are listed but
                                // cannot be checked by the check or toggle commands.
                                if (!this.ShowOnlyItemsWithAvailableBorrowSource || licenseViewModel.IsBorrowSourceAvailable)
                                {
                                    target.Add(licenseViewModel);
                                }
                            }
                        }
                    }
                }

                foreach (var failedLocation in failedLocations)
                {
                    SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), $"torneTec system '{failedLocation.URL}': {failedLocation.UpdateBlockedReasonText}", nameof(AddLicenses));
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.AddLicenses));
            }
        }
        
        private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Once finished, the list of candidates is frozen so the container refresh started
            // after renewal does not replace what the user just processed.
            if (!this.Finished)
            {
                this.UpdateInnerCollection();
            }
        }

        private void UpdateInnerCollection()
        {
            this.innerBorrowedLicensesCollection.Clear();
            // Clear followed by AddRange raises separate change notifications; the count-based
            // properties are refreshed by the handler attached in the constructor.
            this.innerBorrowedLicensesCollection.AddRange(this.CollectLicenses());

            // An empty property name tells bindings that every property changed, so derived values
            // such as CheckedLicenses and SelectedLicenses are reread after the rebuild.
            this.OnPropertyChanged(string.Empty);

            // Grouping is reapplied after every rebuild from currentGrouping; "None" leaves the
            // view ungrouped.
            this.ApplyGrouping();
        }

        /// <summary>
        /// Applies the grouping.
        /// </summary>
        private void ApplyGrouping()
        {
            try
            {
                if (this.BorrowedLicenses != null)
                {
                    ObservableCollection<GroupDescription> groupDescriptions = this.BorrowedLicenses.GroupDescriptions;
                    groupDescriptions.Clear();

                    if (this.currentGrouping != "None")
                    {
                        groupDescriptions.Add(new PropertyGroupDescription(this.currentGrouping));
                    }
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e,  nameof(this.ApplyGrouping));
            }
        }

        /// <summary>
        /// Updates the licenses selection.
        /// </summary>
        /// <param name="selectionChangedEventArgs">The <see cref="SelectionChangedEventArgs"/> instance containing the event data.</param>
        private void UpdateLicensesSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            try
            {
                if (selectionChangedEventArgs != null)
                {
                    foreach (object addedItem in selectionChangedEventArgs.AddedItems)
                    {
                        if (addedItem is LicenseViewModel myItem)
                        {
                            myItem.IsSelected = true;
                        }
                    }

                    foreach (object removedItem in selectionChangedEventArgs.RemovedItems)
                    {
                        if (removedItem is LicenseViewModel myItem)
                        {
                            myItem.IsSelected = false;
                        }
                    }

                    this.OnPropertyChanged(nameof(this.IsAnyLicenseSelected));
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e,  nameof(this.UpdateLicensesSelection));
            }
        }

        /// <summary>
        /// Configures the sorting.
        /// </summary>
        /// <param name="args">The <see cref="DataGridSortingEventArgs"/> instance containing the event data.</param>
        private void ConfigureSorting(DataGridSortingEventArgs args)
        {
            try
            {
                // Throws if the column has no SortMemberPath binding; the exception is logged and
                // the grid's default sorting stays uncancelled, since Handled is never set.
                string sortingProperty = args.Column.SortMemberPath;

                this.ConfigureSorting(sortingProperty, true);

                // Cancel the event
                args.Handled = true;
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e,  nameof(this.ConfigureSorting));
            }
        }

        /// <summary>
        /// Configures the sorting.
        /// </summary>
        /// <param name="sortingProperty">The sorting property.</param>
        /// <param name="allowToggle">if set to <c>true</c> the sorting toggles between ascending and descending sorting.</param>
        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                this.BorrowedLicenses.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, this.currentSorting, this.currentGrouping);
                // The grouping property is sorted through the same collection but is not
                // remembered as the user's sort column, so a later grouping change does not
                // overwrite it.
                if (sortingProperty != this.currentGrouping)
                {
                    this.currentSorting = sortingProperty;
                }

                // Settings are saved on every sort change, including the reapplication triggered
                // by a grouping change.
                this.SaveSettings();
                this.OnPropertyChanged("Sorting");
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e,  nameof(this.ConfigureSorting));
            }
        }

        /// <summary>
        /// Configures the grouping.
        /// </summary>
        /// <param name="grouping">The grouping.</param>
        private void ConfigureGrouping(string grouping)
        {
            try
            {
                if (this.SupportedGroupings.Contains(grouping))
                {
                    ObservableCollection<GroupDescription> groupDescriptions = this.BorrowedLicenses.GroupDescriptions;
                    groupDescriptions.Clear();
                    // Tests the field, not the argument; callers set currentGrouping beforehand so
                    // the two match.
                    if (this.currentGrouping != "None")
                    {
                        groupDescriptions.Add(new PropertyGroupDescription(grouping));
                    }
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e,  nameof(this.ConfigureGrouping));
            }
        }

        /// <summary>
        /// Loads the setting.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // Clear sorting that was used previously because of data binding.
                this.BorrowedLicenses.SortDescriptions.Clear();

                string setPropertyName = Settings.Default.RenewBorrowedViewModel_GroupSortName;
                if (this.SupportedGroupings.Contains(setPropertyName))
                {
                    this.currentGrouping = setPropertyName;
                    this.ConfigureGrouping(setPropertyName);

                    // Parsing is case-insensitive; a missing or unreadable direction falls back to
                    // ascending.
                    bool loaded = Enum.TryParse(Settings.Default.RenewBorrowedViewModel_GroupSortDirection, true, out ListSortDirection dir);
                    if (loaded)
                    {
                        SortDescription sortDescription = new SortDescription(setPropertyName, dir);
                        this.BorrowedLicenses.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortDirection' found.", nameof(LoadSettings));
                        this.BorrowedLicenses.SortDescriptions.Add(new SortDescription(setPropertyName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortName' found.", nameof(LoadSettings));
                    // A stored name outside SupportedGroupings falls back to the default grouping
                    // without adding a sort description for it.
                    this.ConfigureGrouping(this.CurrentGrouping);
                }

                setPropertyName = Settings.Default.RenewBorrowedViewModel_SortName;
                // The sort column is not checked against SupportedGroupings, since any grid column
                // may be sorted.
                if (!string.IsNullOrEmpty(setPropertyName))
                {
                    this.currentSorting = setPropertyName;

                    bool loaded = Enum.TryParse(Settings.Default.RenewBorrowedViewModel_SortDirection, true, out ListSortDirection dir);
                    if (loaded)
                    {
                        SortDescription sortDescription = new SortDescription(setPropertyName, dir);
                        this.BorrowedLicenses.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortDirection' found.", nameof(LoadSettings));
                        this.BorrowedLicenses.SortDescriptions.Add(new SortDescription(setPropertyName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortName' found.", nameof(LoadSettings));
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e,  nameof(this.LoadSettings));
            }
        }

        /// <summary>
        /// Saves the settings.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Settings.Default.RenewBorrowedViewModel_GroupSortName = this.CurrentGrouping;
                foreach (SortDescription sortDescription in this.BorrowedLicenses.SortDescriptions)
                {
                    // A sort on the grouping property goes to the group sort settings; any other
                    // entry goes to the single sort-name setting, so with several such entries the
                    // last one wins.
                    if (sortDescription.PropertyName == this.CurrentGrouping)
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
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e,  nameof(this.SaveSettings));
            }
        }

        /// <summary>
        /// Rescans the containers.
        /// </summary>
        private void RescanContainers()
        {
            // Only the list is cleared here; it is refilled by LicenseContainersOnPropertyChanged
            // when the refresh reports a change.
            this.innerBorrowedLicensesCollection.Clear();
            LicenseContainers.Instance.RefreshAll(false, true);
        }

        /// <summary>
        /// Configures the license visibility.
        /// </summary>
        private void ConfigureLicenseVisibility()
        {
            try
            {
                ConfigureBooleanPropertiesDialog singleLicensesVisibilityWindow = new ConfigureBooleanPropertiesDialog
                {
                    DataContext = this.LicenseVisibility
                };

                singleLicensesVisibilityWindow.ShowDialog();
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ConfigureLicenseVisibility));
            }
        }

        /// <summary>
        /// Toggles the selected licenses. If any license is unchecked every selected license gets checked.
        /// In the other case if all licenses are checked every selected license gets unchecked.
        /// </summary>
        private void ToggleSelectedLicenses()
        {
            try
            {
                // Toggle rule: if any selected license is unchecked, all are checked; only when
                // all are checked are they all unchecked. Licenses without an available borrow
                // source are never changed.
                bool isAnyLicenseUnchecked = this.SelectedLicenses.Any(licenseViewModel => licenseViewModel.IsSelected && !licenseViewModel.IsChecked);

                bool areAllLicensesChecked = this.SelectedLicenses.All(licenseViewModel => licenseViewModel.IsSelected && licenseViewModel.IsChecked);

                foreach (LicenseViewModel license in this.SelectedLicenses)
                {
                    if (license.IsBorrowSourceAvailable)
                    {
                        license.IsChecked = isAnyLicenseUnchecked && !areAllLicensesChecked;
                    }
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ToggleSelectedLicenses));
            }
        }

        /// <summary>
        /// Uncheck all licenses.
        /// </summary>
        private void UncheckAllLicenses()
        {
            try
            {
                foreach (LicenseViewModel licenseViewModel in this.innerBorrowedLicensesCollection)
                {
                    licenseViewModel.IsChecked = false;
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.UncheckAllLicenses));
            }
        }

        /// <summary>
        /// Check all license in the borrowed licenses collection which may be checked..
        /// </summary>
        private void CheckAllLicenses()
        {
            try
            {
                foreach (LicenseViewModel licenseViewModel in this.innerBorrowedLicensesCollection)
                {
                    if (licenseViewModel.IsBorrowSourceAvailable)
                    {
                        licenseViewModel.IsChecked = true;
                    }
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.CheckAllLicenses));
            }
        }

        /// <summary>
        /// Renews all checked licenses which were borrowed.
        /// </summary>
        private void RenewBorrowedLicenses()
        {
            try
            {
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(this.RenewBorrowedLicenses));

                // A snapshot of the checked licenses is kept so the completion handler works on
                // exactly the set that was sent, even if the list is rebuilt meanwhile.
                this.licensesForRenew.Clear();
                this.licensesForRenew.AddRange(this.CheckedLicenses);

                BackgroundOperations.RenewBorrowedLicenses(this.licensesForRenew, this.BorrowPeriod, this.RenewBorrowedLicensesCompleted);

                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(this.RenewBorrowedLicenses));
            }
            catch (Exception e)
            {
                // Failed is set only when starting the background operation throws; failures
                // reported by the operation are evaluated in RenewBorrowedLicensesCompleted.
                this.Failed = true;
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.RenewBorrowedLicenses));
            }
        }

        /// <summary>
        /// Handles the completed event of the background worker.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void RenewBorrowedLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(this.RenewBorrowedLicensesCompleted));

                // Only a four-element object array is accepted; indexes 2 and 3 hold the
                // per-license return results and refreshed borrow info. Any other result leaves
                // Finished false and does not navigate.
                if (args.Result is object[] resultObjects && resultObjects.Length == 4)
                {
                    Dictionary<LicenseViewModel, CmLicenseEntry> returnResults = (Dictionary<LicenseViewModel, CmLicenseEntry>)resultObjects[2];
                    Dictionary<LicenseViewModel, CmBorrowedLicenseInfo> refreshedLicenses = (Dictionary<LicenseViewModel, CmBorrowedLicenseInfo>)resultObjects[3];

                    bool success = true;
                    foreach (LicenseViewModel license in this.licensesForRenew)
                    {
                        // Indexing the dictionaries throws KeyNotFoundException if a license in
                        // licensesForRenew has no entry; the catch below then logs it and the view
                        // never advances.
                        if (returnResults[license] == null || !returnResults[license].IsReturnableBorrowed || refreshedLicenses[license] == null)
                        {
                            success = false;
                            break;
                        }
                    }

                    List<CmContainer> affectedCmContainers = new List<CmContainer>();

                    this.innerRenewedCollection.Clear();
                    foreach (LicenseViewModel licenseViewModel in this.licensesForRenew)
                    {
                        // Every license is added to the result list even when success is false, so
                        // the finish view shows the per-license state of partial failures too.
                        this.innerRenewedCollection.Add(new BorrowedLicenseViewModel(new LicenseViewModel(licenseViewModel.BorrowSourceLicense), refreshedLicenses[licenseViewModel], returnResults[licenseViewModel]));

                        if (!affectedCmContainers.Contains(licenseViewModel.CmContainerInstance))
                        {
                            affectedCmContainers.Add(licenseViewModel.CmContainerInstance);
                        }
                    }

                    this.Result = string.Empty;
                    this.Failed = !success;
                    // Finished must be true before NextCommand runs so ConfirmNavigationRequest
                    // lets the navigation through, and so LicenseContainersOnPropertyChanged stops
                    // rebuilding the list while the refresh below raises change notifications.
                    this.Finished = true;

                    // Borrow info is invalidated before the refresh so the renewed periods are
                    // reread instead of served from the cached state.
                    LicenseContainers.Instance.InvalidateBorrowInfo(CmContainerLocation.Local);
                    LicenseContainers.Instance.InvalidateBorrowInfo(CmContainerLocation.LAN);
                    LicenseContainers.Instance.RefreshAsync(affectedCmContainers);

                    // Trigger finish view update.
                    OnPropertyChanged(string.Empty);

                    // Drives navigation to the finish view; ConfirmNavigationRequest now sees
                    // Finished and allows it.
                    this.ParentViewModel.NextCommand.Execute(null);
                }

                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(this.RenewBorrowedLicensesCompleted));
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.RenewBorrowedLicensesCompleted));
            }
        }

        private int GetMaximumSupportedBorrowPeriodForLicenses()
        {
            // Starts at int.MaxValue rather than uint.MaxValue so the final cast to int cannot
            // overflow; a MaxBorrowPeriod above int.MaxValue is capped by the Min.
            uint maximumBorrowPeriod = int.MaxValue;

            foreach (LicenseViewModel licenseViewModel in this.CheckedLicenses)
            {
                // Licenses whose borrow source is unavailable contribute no limit, since
                // BorrowSourceLicense is only read when the source is available.
                if (licenseViewModel.IsBorrowSourceAvailable)
                {
                    maximumBorrowPeriod = Math.Min(maximumBorrowPeriod, licenseViewModel.BorrowSourceLicense.MaxBorrowPeriod);
                }
            }

            return (int)maximumBorrowPeriod;
        }

        /// <summary>
        /// Resets the scenario.
        /// </summary>
        protected internal override void Reset()
        {
            this.Result = string.Empty;
            this.Failed = false;
            this.Finished = false;
            this.innerRenewedCollection.Clear();
            this.licensesForRenew.Clear();
            // Unchecking runs on the existing list, so the selection screen keeps its licenses
            // after a reset and only the check marks are cleared.
            this.UncheckAllLicenses();
            this.OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Called when navigation to this view model is being requested.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="continuationCallback">The callback used to signal whether to allow upcoming navigation to this view model.</param>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            try
            {
                // Only the navigation to this scenario's own finish view is intercepted; every
                // other request falls through to continuationCallback(true) at the end.
                if (ReferenceEquals(this, navigationContext.Parameters["ViewModel"]) && navigationContext.Uri.OriginalString == "RenewBorrowedFinishView")
                {
                    if (!this.Finished)
                    {
                        if (this.CheckedLicenses.Count < 1)
                        {
                            _ = UserInteraction.ShowMessageBox(Resources.RenewBorrowedViewModel_ConfirmNavigationRequest_Specify_at_least_one_license_to_be_returned_, Resources.RenewBorrowedViewModel_ConfirmNavigationRequest_No_License_checked, MessageBoxButton.OK, MessageBoxImage.Information);
                            continuationCallback(false);
                        }
                        else
                        {
                            List<string> borrowSources = new List<string>();
                            List<string> cmContainers = new List<string>();
                            foreach (LicenseViewModel checkedLicense in this.CheckedLicenses)
                            {
                                if (!borrowSources.Contains(checkedLicense.BorrowSourceCmContainerInstance.SerialNumber))
                                {
                                    borrowSources.Add(checkedLicense.BorrowSourceCmContainerInstance.SerialNumber);
                                }

                                if (!cmContainers.Contains(checkedLicense.CmContainerInstance.SerialNumber))
                                {
                                    cmContainers.Add(checkedLicense.CmContainerInstance.SerialNumber);
                                }
                            }

                            bool anyConflict = false;
                            string conflicts = string.Empty;

                            // A serial number that is both the container holding a checked
                            // borrowed license and the borrow source of a checked license is a
                            // conflict. Example: license A lives in container X borrowed from Y,
                            // and license B lives in Y borrowed from X; both X and Y are reported.
                            foreach (string cmContainer in cmContainers)
                            {
                                if (borrowSources.Contains(cmContainer))
                                {
                                    conflicts = conflicts + cmContainer + ", ";
                                    anyConflict = true;
                                }
                            }

                            if (anyConflict)
                            {
                                conflicts = conflicts.TrimEnd(',', ' ');
                                _ = UserInteraction.ShowMessageBox("Renew borrowed licenses is not supported for the selected licenses. A renew is not possible if a CmContainer contains a borrowed license and a server license where both are involved in the renewal process. Conflicting CmContainers: " + conflicts, "Renew not supported", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                                // Returns without calling continuationCallback, so the pending
                                // navigation is neither confirmed nor refused; the user stays on
                                // the selection view.
                                return;
                            }

                            // The maximum is in seconds and is int.MaxValue when no checked
                            // license has an available borrow source, so the limit check below
                            // then effectively never triggers.
                            TimeSpan maxBorrowPeriod = new TimeSpan(0, 0, 0, this.GetMaximumSupportedBorrowPeriodForLicenses());

                            // The dialog opens with the preferred borrow period in hours as its
                            // starting value, and is owned by the main window so it stays modal
                            // over it.
                            EnterTimeSpanDialog timeSpanDialog = new EnterTimeSpanDialog(0, ApplicationSettings.PreferredBorrowPeriodInHours, 0) { Owner = Application.Current.MainWindow };
                            if (timeSpanDialog.ShowDialog() != true)
                            {
                                continuationCallback(false);
                                return;
                            }

                            TimeSpan timeSpan = timeSpanDialog.OverallTimeSpan;

                            // Exceeding the maximum is only a warning: OK proceeds with the
                            // entered period, Cancel aborts. The period is not clamped to the
                            // maximum.
                            if (maxBorrowPeriod < timeSpan && MessageBoxResult.OK != UserInteraction.ShowMessageBox(Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_EnteredBorrowPeriodExceedsMaximum, Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_BorrowPeriodTooLong, MessageBoxButton.OKCancel, MessageBoxImage.Warning, MessageBoxResult.OK))
                            {
                                continuationCallback(false);
                                return;
                            }

                            // BorrowPeriod is taken from the dialog in seconds and only set after
                            // every check has passed, so an aborted dialog leaves the previous
                            // value.
                            this.BorrowPeriod = timeSpanDialog.OverallSeconds;

                            string text = string.Format(Resources.RenewBorrowedViewModel_ConfirmNavigationRequest_Do_you_really_want_to_return_the__0__checked_license_s___, this.CheckedLicenses.Count);
                            if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(text, Resources.RenewBorrowedViewModel_ConfirmNavigationRequest_Return_borrowed_licenses_, MessageBoxButton.YesNo, MessageBoxImage.Question))
                            {
                                continuationCallback(false);
                            }
                            else
                            {
                                this.RenewBorrowedLicenses();
                                // Navigation is refused even on confirmation: the renewal runs in
                                // the background and RenewBorrowedLicensesCompleted advances via
                                // NextCommand once results exist, so the finish view never opens
                                // before the results are ready.
                                continuationCallback(false);
                            }

                        }

                        // Every path inside the unfinished branch has already called
                        // continuationCallback or deliberately left it uncalled; returning here
                        // keeps the trailing continuationCallback(true) from firing a second time.
                        return;
                    }
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(this.ConfirmNavigationRequest));
            }

            continuationCallback(true);
        }
        
        /// <summary>
        /// Called when the implementer has been navigated to.
        /// </summary>
        /// <param name="navigationContext">The navigation context. Do not cache as object will be reused by infrastructure.</param>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // This fix is needed if one scans during the license center is open. The user removes the dongle,
            // and starts the license center without restarting the process. If we add license entries to our
            // source collection we have to make sure that a container is available.
            if (navigationContext.Uri.OriginalString == "RenewBorrowedChooseLicensesView")
            {
                // The first visit starts borrow-info collection and lets the resulting change
                // notification fill the list; later visits rebuild only if the list is still
                // empty.
                if (!LicenseContainers.Instance.BorrowInfoCollected)
                {
                    LicenseContainers.Instance.CollectBorrowInfo();
                }
                else
                {
                    // A non-empty list is kept as is so check marks made earlier survive
                    // navigating back to this view.
                    if (!this.innerBorrowedLicensesCollection.Any())
                    {
                            this.UpdateInnerCollection();
                    }
                }
            }
        }
    }
}
