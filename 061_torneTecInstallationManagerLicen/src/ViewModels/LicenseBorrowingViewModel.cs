using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.InstallationManager.Types;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
// ReSharper disable RedundantCast
// ReSharper disable EventExceptionNotDocumented

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Provides properties and methods for handling license borrowing.
    /// </summary>
    public sealed class LicenseBorrowingViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        /// <summary>
        /// The <see cref="ObservableCollection{LicenseViewModel}"/> of all borrowable <see cref="LicenseViewModel"/> in the collection.
        /// </summary>
        private readonly ObservableCollection<LicenseViewModel> innerBorrowableLicenseCollection = new ObservableCollection<LicenseViewModel>();
        private ListCollectionView borrowableLicenses;
        private string currentGrouping;
        private string currentSorting;
        private ListCollectionView borrowedLicenses;

        /// <summary>
        /// The <see cref="ObservableCollection{BorrowedLicense}"/> for the borrowed licenses.
        /// </summary>
        private readonly ObservableCollection<BorrowedLicenseViewModel> innerBorrowedLicensesCollection = new ObservableCollection<BorrowedLicenseViewModel>();

        /// <summary>
        /// The container where the licenses are to be borrowed.
        /// </summary>
        private ContainerViewModel targetContainer;

        /// <summary>
        /// The available licenses to borrow.
        /// </summary>
        private readonly ObservableCollection<ContainerViewModel> innerContainerCollection = new ObservableCollection<ContainerViewModel>();

        /// <summary>
        /// The view model of all available containers.
        /// </summary>
        private readonly ICollectionView containers;

        /// <summary>
        /// The borrow target container's ID.
        /// </summary>
        private string targetActId;

        /// <summary>
        /// The serial of the last created container.
        /// </summary>
        private string serialOfCreatedCmContainer = string.Empty;

        /// <summary>
        /// The <see cref="ObservableCollection{BorrowedLicense}"/> for the licenses borrowed successfully.
        /// </summary>
        private readonly ObservableCollection<BorrowedLicenseViewModel> innerNewBorrowedLicenses = new ObservableCollection<BorrowedLicenseViewModel>();
        private ListCollectionView newBorrowedLicenses;

        /// <summary>
        /// A value indicating whether the borrowed items are shown.
        /// </summary>
        private bool showBorrowedItems;
        /// <summary>
        /// The licenses for which the borrowing has been confirmed.
        /// </summary>
        private readonly List<LicenseViewModel> licensesToBeBorrowed = new List<LicenseViewModel>();

        /// <summary>
        /// Gets the properties controlling the licence visibility.
        /// </summary>
        public BorrowLicenseVisisbilityViewModel LicenseVisibility { get; } = new BorrowLicenseVisisbilityViewModel();

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseBorrowingViewModel" /> class.
        /// </summary>
        public LicenseBorrowingViewModel():
            base(ContainerLocator.Current.Resolve<LicenseBorrowingStartupViewModel>())
        {
            this.SupportedGroupings = new List<string>() { "None", "Name", "Accessibility", "CmContainer", "CmContainerName", "CmContainerType", "Location", "Host" };
            this.currentGrouping = "None";
            this.RescanCommand = new DelegateCommand(this.RescanContainers);
            this.ConfigureLicenseVisibilityCommand = new DelegateCommand(this.ConfigureLicenseVisibility);
            this.SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(this.ConfigureSorting);
            this.UpdateLicenseSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(this.UpdateLicensesSelection);
            this.CreateCmActContainerCommand = new DelegateCommand(this.CreateCmActContainer);
            this.UpdateFirmwareCommand = new DelegateCommand(this.UpdateFirmware);
            this.FlashLedCommand = new DelegateCommand(this.FlashContainerLed);
            this.ToggleSelectedLicensesCommand = new DelegateCommand(this.ToggleSelectedLicenses).ObservesCanExecute(() => this.IsAnyLicenseSelected);
            this.ChooseTargetContainerTypeCommand = new DelegateCommand(this.ChooseTargetContainerType);
            this.CheckAllLicensesCommand = new DelegateCommand(this.CheckAllLicenses).ObservesCanExecute(() => this.IsAnyLicenseAvailable);
            this.UncheckAllLicensesCommand = new DelegateCommand(this.UncheckAllLicenses).ObservesCanExecute(() => this.IsAnyLicenseAvailable);
            this.innerBorrowableLicenseCollection.CollectionChanged += (_, _) =>
            {
                this.OnPropertyChanged(nameof(this.IsAnyLicenseAvailable));
                this.OnPropertyChanged(nameof(this.LicensesStatusInfo));
            };
            LicenseContainers.Instance.PropertyChanged += this.LicenseContainersOnPropertyChanged;
            this.containers = new ListCollectionView(this.innerContainerCollection);
            this.LoadSettings();
        }

        /// <summary>
        /// Gets the display name string for the "finish" step.
        /// </summary>
        public override string DisplayNameFinish => this.Failed ? Resources.LicenseBorrowingViewModel_DisplayNameFinish_LicenseBorrowingFailed : Resources.LicenseBorrowingViewModel_DisplayNameFinish_LicenseBorrowingSucceeded;

        /// <summary>
        /// Gets the display name string for the <see cref="BorrowableLicenses"/> region.
        /// </summary>
        public string DisplayNameBorrowableLicenses => Resources.LicenseBorrowingViewModel_DisplayNameBorrowableLicenses;

        /// <summary>
        /// Gets the long description string for the <see cref="BorrowableLicenses"/> region.
        /// </summary>
        public string LongDescriptionBorrowableLicenses => Resources.LicenseBorrowingViewModel_LongDescriptionBorrowableLicenses;

        /// <summary>
        /// Gets a value indicating whether the result overview label is shown.
        /// </summary>
        public bool ShowResultOverviewLabel => true;

        /// <summary>
        /// Gets the result overview label.
        /// </summary>
        public string ResultOverviewLabel => Resources.LicenseBorrowingViewModel_ResultOverviewLabel;

        /// <summary>
        /// Gets the long description string for the <see cref="BorrowedLicenses"/> region.
        /// </summary>
        public string LongDescriptionBorrowedLicenses => Resources.LicenseBorrowingViewModel_LongDescriptionBorrowedLicenses;

        /// <summary>
        /// Gets the <see cref="LicenseViewModel"/>s the user has or will select.
        /// </summary>
        public List<LicenseViewModel> SelectedLicenses => this.innerBorrowableLicenseCollection.Where(license => license.IsSelected).ToList();

        /// <summary>
        /// Gets the <see cref="LicenseViewModel"/> the user has checked.
        /// </summary>
        public List<LicenseViewModel> CheckedLicenses => this.innerBorrowableLicenseCollection.Where(license => license.IsChecked).ToList();

        /// <summary>
        /// Gets the <see cref="ObservableCollection{LicenseViewModel}"/> of all available <see cref="LicenseViewModel"/> in the collection.
        /// </summary>
        public ICollectionView BorrowableLicenses
        {
            get
            {
                if (this.borrowableLicenses == null)
                {
                    this.borrowableLicenses = new ListCollectionView(this.innerBorrowableLicenseCollection);
                    // Starts with no current item so nothing appears selected until the user picks
                    // a license.
                    this.borrowableLicenses.MoveCurrentTo(null);
                }
                return this.borrowableLicenses;
            }
        }

        /// <summary>
        /// Gets the supported groupings.
        /// </summary>
        public List<string> SupportedGroupings { get; }

        /// <summary>
        /// Gets or sets the current grouping.
        /// </summary>
        public string CurrentGrouping
        {
            get { return this.currentGrouping; }
            set
            {
                // Unsupported values are ignored so the grouping stays one of SupportedGroupings.
                if (this.SupportedGroupings.Contains(value))
                {
                    this.currentGrouping = value;
                    this.ConfigureGrouping(value);
                    // Sorting is reapplied after regrouping, passing false so that it does not
                    // toggle, because the group property takes part in the sort descriptions.
                    this.ConfigureSorting(this.currentSorting, false);
                    this.OnPropertyChanged(nameof(this.CurrentGrouping));
                }
            }
        }

        /// <summary>
        /// Gets the list of product codes that should be ignored.
        /// </summary>
        private List<uint> HiddenProductCodes => Models.Licenses.Instance.HiddenProductCodes;

        /// <summary>
        /// Gets the RescanCommand.
        /// </summary>
        public ICommand RescanCommand { get; }

        /// <summary>
        /// Gets a value indicating whether any license is available.
        /// </summary>
        public bool IsAnyLicenseAvailable => this.innerBorrowableLicenseCollection.Count > 0;

        /// <summary>
        /// Gets or sets the IsAnyLicenseSelected.
        /// </summary>
        public bool IsAnyLicenseSelected => this.SelectedLicenses.Count > 0;

        /// <summary>
        /// Gets the ConfigureLicenseVisibilityCommand.
        /// </summary>
        public ICommand ConfigureLicenseVisibilityCommand { get; }

        /// <summary>
        /// Gets the SortingCommand.
        /// </summary>
        public ICommand SortingCommand { get; }

        /// <summary>
        /// Gets the UpdateLicenseSelectionCommand.
        /// </summary>
        public ICommand UpdateLicenseSelectionCommand { get; }

        /// <summary>
        /// Gets the ToggleSelectedLicensesCommand.
        /// </summary>
        public ICommand ToggleSelectedLicensesCommand { get; }

        /// <summary>
        /// Gets the CheckAllLicensesCommand.
        /// </summary>
        public ICommand CheckAllLicensesCommand { get; }

        /// <summary>
        /// Gets the UncheckAllLicensesCommand.
        /// </summary>
        public ICommand UncheckAllLicensesCommand { get; }

        /// <summary>
        /// Gets the ChooseTargetContainerTypeCommand.
        /// </summary>
        public ICommand ChooseTargetContainerTypeCommand { get; }

        /// <summary>
        /// Gets the current license.
        /// </summary>
        public LicenseViewModel CurrentLicense => this.SelectedLicenses.Count == 1 ? this.BorrowableLicenses.CurrentItem as LicenseViewModel : null;

        /// <summary>
        /// Gets an <see cref="ObservableCollection{BorrowedLicenseViewModel}"/> contains the licences which are already borrowed.
        /// </summary>
        public ICollectionView BorrowedLicenses => this.borrowedLicenses ?? (this.borrowedLicenses = new ListCollectionView(this.innerBorrowedLicensesCollection));

        /// <summary>
        /// Gets the <see cref="ICollectionView"/> with the <see cref="BorrowedLicenseViewModel"/> displayed in the step view.
        /// </summary>
        public ICollectionView NewBorrowedLicenses => this.newBorrowedLicenses ?? (this.newBorrowedLicenses = new ListCollectionView(this.innerNewBorrowedLicenses));

        /// <summary>
        /// Gets the display name string for the target container selection.
        /// </summary>
        public string DisplayNameChooseTargetContainer => "Select Target CmContainer";

        /// <summary>
        /// Gets the long description string for the target container selection.
        /// </summary>
        public string LongDescriptionChooseTargetContainer => Resources.LicenseBorrowingViewModel_LongDescriptionChooseTargetContainer;

        /// <summary>
        /// Gets the target container that the user has chosen.
        /// </summary>
        public ContainerViewModel TargetContainer
        {
            get { return this.targetContainer; }
            set
            {
                // The previous target is deselected first so that at most one container view model
                // has IsSelected set.
                if (this.targetContainer != null)
                {
                    this.targetContainer.IsSelected = false;
                }
                this.targetContainer = value;
                if (this.targetContainer != null)
                {
                    this.targetContainer.IsSelected = true;
                }
                // An empty property name refreshes every binding, because the enable state of
                // several buttons depends on the target.
                this.OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// Gets a value indicating whether CmContainer based license processing is supported.
        /// </summary>
        public bool ContainerBasedProcessing => !this.FileBasedProcessing;

        /// <summary>
        /// Gets a value indicating whether file based license processing is supported.
        /// </summary>
        public bool FileBasedProcessing => false;

        /// <summary>
        /// Gets the view model of all available containers.
        /// </summary>
        public ICollectionView Containers => this.containers;

        /// <summary>
        /// Gets or sets the borrow target container's ID.
        /// </summary>
        private string TargetActId
        {
            get => this.targetActId;
            set
            {
                // The list is rebuilt only when the ID actually changes, since CollectContainers
                // clears the container list and its selection state.
                if (this.targetActId != value)
                {
                    this.targetActId = value;
                    this.CollectContainers();
                    this.OnPropertyChanged(string.Empty);
                }
            }
        }

        /// <summary>
        /// Gets the CreateCmActContainerCommand.
        /// </summary>
        public ICommand CreateCmActContainerCommand { get; }

        /// <summary>
        /// Gets the UpdateFirmwareCommand.
        /// </summary>
        public ICommand UpdateFirmwareCommand { get; }

        /// <summary>
        /// Gets a value indicating whether the update firmware button will be enabled.
        /// </summary>
        public bool FirmwareUpdateEnabled => this.TargetContainer != null && this.TargetContainer.IsLocal && this.TargetContainer.FirmwareUpdatePossible;

        /// <summary>
        /// Gets a value indicating whether the flash LEDs button should be enabled.
        /// </summary>
        public bool FlashLedEnabled => this.Containers != null && (this.TargetContainer is { IsLocal: true, SupportsFlashLed: true });

        /// <summary>
        /// Gets the <see cref="ICommand"/> to flash the LED of a CodeMeter device.
        /// </summary>
        public ICommand FlashLedCommand { get; }

        /// <summary>
        /// Gets a value indicating whether the borrowable licenses collection is unique by means of the target container's ID.
        /// </summary>
        private bool TargetActIdIsUnique => this.CheckedLicenses.Select(license => license.TargetBorrowCmContainer.CmActId).Distinct().Count() == 1;

        /// <summary>
        /// Gets or sets the ShowBorrowedItems.
        /// </summary>
        public bool ShowBorrowedItems
        {
            get { return this.showBorrowedItems; }
            set
            {
                this.showBorrowedItems = value;
                this.OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the user can choose from multiple target container types.
        /// </summary>
        public bool CanChooseTargetContainerType => this.SupportedTargetContainerTypes.Count > 1;

        /// <summary>
        /// Gets the list of the several supported target container types.
        /// </summary>
        public List<TargetContainerViewModel> SupportedTargetContainerTypes
        {
            get
            {
                var supportedTargetContainerTypes = new List<TargetContainerViewModel>();
                foreach (var licenseViewModel in this.innerBorrowableLicenseCollection)
                {
                    foreach (var targetContainerViewModel in licenseViewModel.SupportedBorrowTargetCmContainers)
                    {
                        // The element itself is passed as the equality comparer, so duplicates are
                        // judged by its own Equals rule, giving each target type once.
                        if (!supportedTargetContainerTypes.Contains(targetContainerViewModel, targetContainerViewModel))
                        {
                            supportedTargetContainerTypes.Add(targetContainerViewModel);
                        }
                    }
                }
                return supportedTargetContainerTypes;
            }
        }

        /// <summary>
        /// Gets or sets the borrow period in which the licenses should be borrowed.
        /// </summary>
        private uint BorrowPeriod { get; set; }

        /// <summary>
        /// Gets the licenses status information.
        /// </summary>
        public string LicensesStatusInfo => $"Licenses: {this.innerBorrowableLicenseCollection.Count}";

        /// <summary>
        /// Creates an <see cref="ObservableCollection{LicenseViewModel}"/> containing the current license collection.
        /// </summary>
        /// <returns>An <see cref="ObservableCollection{LicenseViewModel}"/> containing the current license collection.</returns>
        private ObservableCollection<LicenseViewModel> CollectLicenses()
        {
            var licenseCollection = new ObservableCollection<LicenseViewModel>();
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(this.CollectLicenses));

                this.AddLicenses(licenseCollection, LicenseContainers.Instance.LocalTornetecAct);
                this.AddLicenses(licenseCollection, LicenseContainers.Instance.LocalTornetecDongles);
                this.AddLicenses(licenseCollection, LicenseContainers.Instance.LanTornetecAct);
                this.AddLicenses(licenseCollection, LicenseContainers.Instance.LanTornetecDongles);

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(this.CollectLicenses));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.CollectLicenses));
            }
            return licenseCollection;
        }

        /// <summary>
        /// Adds licenses from a given source <see cref="ObservableCollection{CmContainer}"/> to a given target <see cref="ObservableCollection{LicenseViewModel}"/>.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <param name="source">The source.</param>
        private void AddLicenses(ObservableCollection<LicenseViewModel> target, ObservableCollection<CmContainer> source)
        {
            try
            {
                foreach (var aContainer in source)
                {
                    foreach (var licenseEntry in aContainer.LicenseEntriesAccessibleOnly)
                    {
                        // Only licenses that can be borrowed and whose product code is not hidden
                        // become rows.
                        if (licenseEntry.CanBeBorrowed && !this.HiddenProductCodes.Contains(licenseEntry.ProductCode))
                        {
                            target.Add(new LicenseViewModel(licenseEntry));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.AddLicenses));
            }
        }

        /// <summary>
        /// Applies the current grouping.
        /// </summary>
        private void ApplyGrouping()
        {
            try { 
                if (this.BorrowableLicenses != null)
                {
                    var groupDescriptions = this.BorrowableLicenses.GroupDescriptions;
                    groupDescriptions.Clear();
                    if (this.currentGrouping != "None")
                    {
                        groupDescriptions.Add(new PropertyGroupDescription(this.currentGrouping));
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ApplyGrouping));
            }
        }

        /// <summary>
        /// Updates the inner collection.
        /// </summary>
        private void UpdateInnerCollection()
        {
            // The borrowable list is rebuilt from scratch, then the borrowed list follows the new
            // selection, and grouping is reapplied last.
            this.innerBorrowableLicenseCollection.Clear();
            this.innerBorrowableLicenseCollection.AddRange(this.CollectLicenses());
            this.UpdateInnerBorrowedLicensesCollection();
            this.OnPropertyChanged(string.Empty);
            this.ApplyGrouping();
        }

        /// <summary>
        /// Called when  <see cref="LicenseContainers"/> has any property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="propertyChangedEventArgs">The <see cref="PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Once finished, container refreshes, such as the one started after borrowing, no
            // longer rebuild the license lists shown in the result view.
            if (!this.Finished)
            {
                this.CollectContainers();
                this.UpdateInnerCollection();
            }
        }

        /// <summary>
        /// Rescans the containers.
        /// </summary>
        private void RescanContainers()
        {
            // The list is emptied at once; it is refilled when LicenseContainers raises
            // PropertyChanged after the refresh.
            this.innerBorrowableLicenseCollection.Clear();
            LicenseContainers.Instance.RefreshAll(false, true);
        }

        /// <summary>
        /// Opens the configuration dialog for the license visibility.
        /// </summary>
        private void ConfigureLicenseVisibility()
        {
            try
            {
                var configureLicenseVisibilityDialog = new ConfigureBooleanPropertiesDialog { DataContext = this.LicenseVisibility };
                configureLicenseVisibilityDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ConfigureLicenseVisibility));
            }
        }

        /// <summary>
        /// Loads the settings.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // Sort descriptions are rebuilt from settings: the grouping property is sorted
                // first, then the saved secondary sort property.
                this.BorrowableLicenses.SortDescriptions.Clear();
                var settingsGroupSortName = Settings.Default.LicenseBorrowingViewModel_GroupSortName;
                if (this.SupportedGroupings.Contains(settingsGroupSortName))
                {
                    this.currentGrouping = settingsGroupSortName;
                    this.ConfigureGrouping(settingsGroupSortName);
                    ListSortDirection listSortDirection;
                    if (Enum.TryParse(Settings.Default.LicenseBorrowingViewModel_GroupSortDirection, true, out listSortDirection))
                    {
                        var sortDescription = new SortDescription(settingsGroupSortName, listSortDirection);
                        this.BorrowableLicenses.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'GroupSortDirection' found.", nameof(this.LoadSettings));
                        this.BorrowableLicenses.SortDescriptions.Add(new SortDescription(settingsGroupSortName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'GroupSortName' found.", nameof(this.LoadSettings));
                    this.ConfigureGrouping(this.CurrentGrouping);
                }
                var settingsSortName = Settings.Default.LicenseBorrowingViewModel_SortName;
                if (!string.IsNullOrEmpty(settingsSortName))
                {
                    this.currentSorting = settingsSortName;
                    ListSortDirection listSortDirection;
                    if (Enum.TryParse(Settings.Default.LicenseBorrowingViewModel_SortDirection, true, out listSortDirection))
                    {
                        var sortDescription = new SortDescription(settingsSortName, listSortDirection);
                        this.BorrowableLicenses.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'SortDirection' found.", nameof(this.LoadSettings));
                        this.BorrowableLicenses.SortDescriptions.Add(new SortDescription(settingsSortName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'SortName' found.", nameof(this.LoadSettings));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.LoadSettings));
            }
        }

        /// <summary>
        /// Saves the current sorting settings.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Settings.Default.LicenseBorrowingViewModel_GroupSortName = this.CurrentGrouping;
                // A sort description on the grouping property is saved as the group direction; any
                // other one is saved as the secondary sort, the last one winning.
                foreach (var sortDescription in this.BorrowableLicenses.SortDescriptions)
                {
                    if (sortDescription.PropertyName == this.CurrentGrouping)
                    {
                        Settings.Default.LicenseBorrowingViewModel_GroupSortDirection = sortDescription.Direction.ToString();
                    }
                    else
                    {
                        Settings.Default.LicenseBorrowingViewModel_SortName = sortDescription.PropertyName;
                        Settings.Default.LicenseBorrowingViewModel_SortDirection = sortDescription.Direction.ToString();
                    }
                }
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.SaveSettings));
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
                    var groupDescriptions = this.BorrowableLicenses.GroupDescriptions;
                    groupDescriptions.Clear();
                    // The check uses the field, not the argument, so the field must already hold
                    // the new grouping; CurrentGrouping and LoadSettings both assign it first.
                    if (this.currentGrouping != "None")
                    {
                        groupDescriptions.Add(new PropertyGroupDescription(grouping));
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ConfigureGrouping));
            }
        }

        /// <summary>
        /// Configures the sorting.
        /// </summary>
        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                this.BorrowableLicenses.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, this.currentSorting, this.currentGrouping);
                // The group property is not stored as the secondary sort, so currentSorting only
                // tracks sorting chosen outside the grouping.
                if (sortingProperty != this.currentGrouping)
                {
                    this.currentSorting = sortingProperty;
                }
                this.SaveSettings();
                this.OnPropertyChanged("Sorting");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ConfigureSorting));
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
                var sortingProperty = args.Column.SortMemberPath;
                this.ConfigureSorting(sortingProperty, true);
                args.Handled = true;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ConfigureSorting));
            }
        }

        /// <summary>
        /// Updates the licenses selection.
        /// </summary>
        /// <param name="selectionChangedEventArgs">The selectionChangedEventArgs.</param>
        private void UpdateLicensesSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            try
            {
                if (selectionChangedEventArgs != null)
                {
                    foreach (var item in selectionChangedEventArgs.AddedItems)
                    {
                        if (item is LicenseViewModel selectedLicenseViewModel)
                        {
                            selectedLicenseViewModel.IsSelected = true;
                        }
                    }

                    foreach (var item in selectionChangedEventArgs.RemovedItems)
                    {
                        if (item is LicenseViewModel deselectedLicenseViewModel)
                        {
                            deselectedLicenseViewModel.IsSelected = false;
                        }
                    }
                    this.UpdateInnerBorrowedLicensesCollection();
                    this.OnPropertyChanged(nameof(this.IsAnyLicenseSelected));
                    this.OnPropertyChanged(nameof(this.CanChooseTargetContainerType));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.UpdateLicensesSelection));
            }
        }

        /// <summary>
        /// Updates the inner borrowed licenses collection.
        /// </summary>
        private void UpdateInnerBorrowedLicensesCollection()
        {
            this.innerBorrowedLicensesCollection.Clear();
            foreach (var license in this.SelectedLicenses)
            {
                // The borrowed list shows existing borrowings of every selected license, not only
                // the current one.
                this.innerBorrowedLicensesCollection.AddRange(license.BorrowedItems);
            }
            this.OnPropertyChanged(nameof(this.BorrowedLicenses));
        }

        /// <summary>
        /// Collects the containers.
        /// </summary>
        private void CollectContainers()
        {
            try
            {
                this.innerContainerCollection.Clear();
                var allBorrowContainer = new List<CmContainer>();
                var blockedTornetecHardwareSystems = new List<SystemInfo>();
                allBorrowContainer.AddRange(LicenseContainers.Instance.LocalTornetecAct);
                allBorrowContainer.AddRange(LicenseContainers.Instance.LocalTornetecDongles);
                allBorrowContainer.AddRange(LicenseContainers.Instance.LocalBorrowContainers);
                if (ApplicationSettings.SupportBorrowingOnTornetecHardware)
                {
                    allBorrowContainer.AddRange(LicenseContainers.Instance.TornetecHardwareBorrowContainers);
                }
                var borrowContainerViewModels = new ObservableCollection<ContainerViewModel>();
                foreach (var cmContainer in allBorrowContainer)
                {
                    // Embedded containers whose hardware system has blocked updates are left out
                    // of the list and only logged, once per system.
                    if (cmContainer.ActId.IsEmbeddedContainer() && cmContainer.TornetecHardwareSystemInfo.UpdateBlocked)
                    {
                        // Show this entry with a warning in the GUI but not here
                        if (!blockedTornetecHardwareSystems.Contains(cmContainer.TornetecHardwareSystemInfo))
                        {
                            blockedTornetecHardwareSystems.Add(cmContainer.TornetecHardwareSystemInfo);
                        }
                    }
                    else if (cmContainer.ActId == this.TargetActId)
                    {
                        borrowContainerViewModels.Add(new ContainerViewModel(cmContainer));
                    }
                }
                foreach (var tornetecSystem in blockedTornetecHardwareSystems)
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), $"torneTec system '{tornetecSystem.URL}': {tornetecSystem.UpdateBlockedReasonText}", nameof(this.CollectContainers));
                }
                this.innerContainerCollection.AddRange(borrowContainerViewModels);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.CollectContainers));
            }
        }

        /// <summary>
        /// Asynchronously creates a CmAct container via CodeMeter API.
        /// </summary>
        private void CreateCmActContainer()
        {
            try
            {
                if (this.TargetContainerIsCreatable)
                {
                    string serialStringOfTargetTornetecHardware = string.Empty;
                    var existingContainerCount = 0;
                    if (this.TargetActId.IsEmbeddedContainer())
                    {
                        var tornetecHardwareSelectionDialog = new ChooseTornetecHardware(this.TargetActId, null, true) { Owner = Application.Current.MainWindow };
                        if (tornetecHardwareSelectionDialog.ShowDialog() == true && !string.IsNullOrEmpty(tornetecHardwareSelectionDialog.Url))
                        {
                            existingContainerCount = tornetecHardwareSelectionDialog.SelectedSystem.WrappedItem.Containers.Count;
                            // Creation is refused once the hardware system holds the maximum
                            // number of containers setting.
                            if (existingContainerCount >= ApplicationSettings.TornetecHardwareMaxNumberOfContainer)
                            {
                                UserInteraction.ShowMessageBox($"The selected torneTec system already has its maximum permitted number of CmContainers ({ApplicationSettings.TornetecHardwareMaxNumberOfContainer}).", "Create CmContainer not allowed", MessageBoxButton.OK, MessageBoxImage.Information);
                                return;
                            }
                            serialStringOfTargetTornetecHardware = tornetecHardwareSelectionDialog.Url;
                        }
                    }
                    if (UserInteraction.ShowMessageBox(Resources.CreateCmActContainer_MessageBoxText, Resources.CreateCmActContainer_MessageBoxCaption, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // A first container on embedded hardware needs an extra OK confirmation;
                        // later ones, or non-embedded targets, skip it.
                        if (!this.TargetActId.IsEmbeddedContainer() || existingContainerCount > 0 || UserInteraction.ShowMessageBox(Resources.CreateFirstCmActContainerOnTornetecHW_MessageBoxText, Resources.CreateFirstCmActContainerOnTornetecHW_MessageBoxCaption, MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                        {
                            // The serial is cleared so a failed creation does not reselect an
                            // earlier created container.
                            this.serialOfCreatedCmContainer = string.Empty;
                            BackgroundOperationLauncher.Instance.StartOperation("Creating new CmContainer. Please wait...", true, true, this.CreateCmActContainerDoWork, null, this.CreateCmActContainerCompleted, new object[] { this.TargetActId, serialStringOfTargetTornetecHardware });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.CreateCmActContainer));
            }
        }

        /// <summary>
        /// Callback of asynchronous CmAct container creation call.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void CreateCmActContainerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                var container = (CmContainer)args.Result;
                if (container == null)
                {
                    UserInteraction.ShowMessageBox(Resources.CreateCmActContainerFailed_MessageBoxText, Resources.CreateCmActContainerFailed_MessageBoxCaption, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    this.serialOfCreatedCmContainer = container.SerialNumber;
                    LicenseContainers.Instance.AddNewContainer(container);
                    UserInteraction.ShowMessageBox(string.Format(Resources.CreateCmActContainerSucceeded_MessageBoxText, container.SerialNumber), Resources.CreateCmActContainerSucceeded_MessageBoxCaption, MessageBoxButton.OK, MessageBoxImage.Information);
                    // The new container is looked up by serial among the listed containers and
                    // made the target if it is present.
                    this.SelectCreatedContainer();
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.CreateCmActContainerCompleted));
            }
        }

        /// <summary>
        /// Asynchronously creates a CmAct container via CodeMeter API.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="DoWorkEventArgs"/> instance containing the event data.</param>
        private void CreateCmActContainerDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                // Arguments are the target ActId and the hardware serial, which stays empty for
                // non-embedded targets; if creation throws, Result stays null and the failure
                // message is shown.
                if (args.Argument is object[] arguments && arguments.Length == 2)
                {
                    var targetActId = (string)arguments[0];
                    var tornetecHardwareSerial = (string)arguments[1];
                    var cmContainer = CmContainer.CreateCmActContainer(targetActId, tornetecHardwareSerial, false);
                    args.Result = cmContainer;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.CreateCmActContainerDoWork));
            }
        }

        /// <summary>
        /// Selects the created container.
        /// </summary>
        private void SelectCreatedContainer()
        {
            if (!string.IsNullOrEmpty(this.serialOfCreatedCmContainer))
            {
                foreach (var obj in this.Containers)
                {
                    var vm = obj as ContainerViewModel;
                    if (vm != null && vm.Serial == this.serialOfCreatedCmContainer)
                    {
                        this.TargetContainer = vm;
                    }
                }
            }
        }

        /// <summary>
        /// Performs a firmware update on target container.
        /// </summary>
        private void UpdateFirmware()
        {
            if (this.TargetContainer != null)
            {
                this.TargetContainer.PerformFirmwareUpdate();
                this.OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// Flashes the CmContainer LED for class 2 models for 10 seconds.
        /// </summary>
        private async void FlashContainerLed()
        {
            try
            {
                if (this.TargetContainer != null)
                {
                    await this.TargetContainer.FlashLeds();
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.FlashContainerLed));
            }
        }

        /// <summary>
        /// Sets the actual target ID.
        /// </summary>
        private void UpdateTargetActId()
        {
            if (this.CheckedLicenses.Count > 0 && this.TargetActIdIsUnique && this.CheckedLicenses[0].TargetBorrowCmContainer != null)
            {
                this.TargetActId = this.CheckedLicenses[0].TargetBorrowCmContainer.CmActId;
            }
            else
            {
                this.TargetActId = string.Empty;
            }
        }

        /// <summary>
        /// Delegates the license borrowing process to a container.
        /// </summary>
        private void PerformLicenseBorrowing()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(this.PerformLicenseBorrowing));
                BackgroundOperations.BorrowLicenses(this.TargetContainer.WrappedItem, this.licensesToBeBorrowed, this.BorrowPeriod, this.BorrowLicensesCompleted);
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(this.PerformLicenseBorrowing)); }
            catch (Exception ex)
            {
                this.Failed = true;
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.PerformLicenseBorrowing));
            }
        }

        /// <summary>
        /// Lets the user know whether the license borrowing succeeded.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="args">The <see cref="RunWorkerCompletedEventArgs"/> instance containing the event data.</param>
        private void BorrowLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                var borrowingSucceeded = false;

                // Only a result array of exactly five elements is read, with the per-license
                // outcome dictionary at index 4; any other result leaves borrowingSucceeded false.
                if (args.Result is object[] arguments && arguments.Length == 5)
                {
                    var returnValueDict = (Dictionary<LicenseViewModel, CmLicenseEntry>)arguments[4];
                    borrowingSucceeded = true;
                    foreach (var license in this.licensesToBeBorrowed)
                    {
                        // One license that failed, has no returned entry or is not
                        // returnable-borrowed marks the whole operation as failed, while the list
                        // still shows each license.
                        if (license.BorrowResult.Type != CallResultType.Ok || returnValueDict[license] == null || !returnValueDict[license].IsReturnableBorrowed)
                        {
                            borrowingSucceeded = false;
                        }
                    }
                    this.innerNewBorrowedLicenses.Clear();
                    foreach (var license in this.licensesToBeBorrowed)
                    {
                        // Licenses missing from the dictionary are still listed, only without a
                        // returned entry.
                        if (returnValueDict.TryGetValue(license, out var returnedLicense))
                        {
                            this.innerNewBorrowedLicenses.Add(new BorrowedLicenseViewModel(license, license.WrappedItem.LatestNewBorrowInfo, returnedLicense));
                        }
                        else
                        {
                            this.innerNewBorrowedLicenses.Add(new BorrowedLicenseViewModel(license, license.WrappedItem.LatestNewBorrowInfo));
                        }
                    }
                }

                this.Result = string.Empty;
                if (!borrowingSucceeded)
                {
                    // The details are shown with each license in the List
                    this.Result = string.Format(Resources.LicenseBorrowingViewModel_BorrowLicensesFailed_ErrorOccurred, this.TargetContainer.Serial);
                }

                // Borrow info for local containers is invalidated so the new borrowings are read
                // again rather than taken from the cache.
                LicenseContainers.Instance.InvalidateBorrowInfo(CmContainerLocation.Local);
                // It could be an old container.
                LicenseContainers.Instance.RefreshAsync(this.TargetContainer.WrappedItem);
                // Failed must be set before Finished and before navigation so the finish view
                // shows the right DisplayNameFinish.
                this.Failed = !borrowingSucceeded;
                this.Finished = true;
                this.OnPropertyChanged(string.Empty);
                // Trigger the navigation manually here, because BorrowLicensesCompleted gets called asynchronously
                this.ParentViewModel.NextCommand.Execute(null);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.BorrowLicensesCompleted));
            }
        }

        /// <summary>
        /// Toggles the status of all selected licenses.
        /// </summary>
        private void ToggleSelectedLicenses()
        {
            try
            {
                var selectedLicenses = this.SelectedLicenses.Where(license => license.CanBeBorrowed).ToList();
                // Selected licenses are all checked only when some were unchecked; otherwise all
                // become unchecked.
                var unselectedItemsExist = selectedLicenses.Any(licenseViewModel => licenseViewModel.IsSelected && licenseViewModel.IsChecked is false);
                var toggleValue = selectedLicenses.All(licenseViewModel => licenseViewModel.IsSelected && licenseViewModel.IsChecked) is false;
                foreach (var licenseViewModel in selectedLicenses)
                {
                    if (licenseViewModel.CanBeBorrowed)
                    {
                        licenseViewModel.IsChecked = unselectedItemsExist && toggleValue;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ToggleSelectedLicenses));
            }
        }

        /// <summary>
        /// Unchecks all licenses.
        /// </summary>
        private void UncheckAllLicenses()
        {
            try
            {
                foreach (var license in this.innerBorrowableLicenseCollection)
                {
                    license.IsChecked = false;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.UncheckAllLicenses));
            }
        }

        /// <summary>
        /// Checks all licenses.
        /// </summary>
        private void CheckAllLicenses()
        {
            try
            {
                foreach (var license in this.innerBorrowableLicenseCollection)
                {
                    if (license.CanBeBorrowed)
                    {
                        license.IsChecked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.CheckAllLicenses));
            }
        }

        /// <summary>
        /// Lets the user choose one target container type.
        /// </summary>
        private void ChooseTargetContainerType()
        {
            try
            {
                var targetContainerSelectionDialog = new ChooseTargetContainerTypeDialog
                {
                    Owner = Application.Current.MainWindow,
                    SupportedContainerTypes = this.SupportedTargetContainerTypes
                };
                if (targetContainerSelectionDialog.ShowDialog() == true)
                {
                    if (targetContainerSelectionDialog.CurrentContainerType != null)
                    {
                        var unsupportedTargetContainerExists = false;
                        // With ApplyToAllItems every license is changed, otherwise only the
                        // selected ones; licenses not supporting the type keep their target and
                        // trigger one notice.
                        var selectedItems = targetContainerSelectionDialog.ApplyToAllItems ? this.innerBorrowableLicenseCollection.ToList() : this.SelectedLicenses;
                        foreach (var licenseViewModel in selectedItems)
                        {
                            if (licenseViewModel.SupportedBorrowTargetCmContainers.Contains(targetContainerSelectionDialog.CurrentContainerType, targetContainerSelectionDialog.CurrentContainerType))
                            {
                                licenseViewModel.TargetBorrowCmContainer = targetContainerSelectionDialog.CurrentContainerType;
                            }
                            else
                            {
                                unsupportedTargetContainerExists = true;
                            }
                        }
                        if (unsupportedTargetContainerExists)
                        {
                            UserInteraction.ShowMessageBox(string.Format(Resources.LicenseBorrowingViewModel_ChooseTargetContainerType_UnsupportedTargetContainer, targetContainerSelectionDialog.CurrentContainerType), Resources.LicenseBorrowingViewModel_ChooseTargetContainerType_UnsupportedTargetContainer_Caption, MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ChooseTargetContainerType));
            }
        }

        /// <summary>
        /// Gets the maximum supported borrow period in seconds for licenses borrowed.
        /// </summary>
        /// <returns>
        /// The maximum supported borrow period in seconds for licenses borrowed.
        /// </returns>
        private int GetMaximumSupportedBorrowPeriodForLicenses()
        {
            // Starts at int.MaxValue so the cast back to int cannot overflow; with no checked
            // licenses the result stays int.MaxValue seconds.
            uint result = int.MaxValue;
            foreach (var license in this.CheckedLicenses)
            {
                result = Math.Min(result, license.WrappedItem.MaxBorrowPeriod);
            }
            return (int)result;
        }

        /// <summary>
        /// Resets the scenario so that it can be performed again with new input
        /// It should implement the resetting of the scenario state.
        /// </summary>
        protected internal override void Reset()
        {
            this.Result = string.Empty;
            this.Failed = false;
            this.Finished = false;
            // The field is set directly so the setter does not rebuild the container list during a
            // reset.
            this.targetActId = string.Empty;
            this.licensesToBeBorrowed.Clear();
            this.innerNewBorrowedLicenses.Clear();
            this.OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Gets a value indicating whether the target container is creatable.
        /// </summary>
        public bool TargetContainerIsCreatable => CmContainer.IsCreatableCmActContainer(this.TargetActId);

        /// <summary>
        /// Gets a value indicating whether this instance supports file based container access.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance supports file based container access; otherwise, <c>false</c>.
        /// </value>
        public bool SupportsFileBasedContainerAccess => false;

        /// <summary>
        /// Gets a value indicating whether this instance supports container access configuration.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance supports container access configuration; otherwise, <c>false</c>.
        /// </value>
        public bool SupportsContainerAccessConfiguration => false;

        /// <summary>
        /// Gets a value indicating whether LAN license container access configuration is supported.
        /// </summary>
        public bool LanLicenseContainerAccessSupported => true;

        /// <summary>
        /// Confirms the navigation request.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="continuationCallback">The callback to be called with the result value.</param>
        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            try
            {
                // Only requests raised by this scenario carry it as the "ViewModel" parameter; any
                // other request skips every check and is allowed by the callback at the end.
                if (this == navigationContext.Parameters["ViewModel"])
                {
                    if (navigationContext.Uri.OriginalString == "ChooseTargetContainerView")
                    {
                        if (this.CheckedLicenses.Count < 1)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_Specify_at_least_one_license_to_be_borrowed_, Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_No_License_specified, MessageBoxButton.OK, MessageBoxImage.Information);
                            continuationCallback(false);
                            return;
                        }

                        if (this.TargetActIdIsUnique is false)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_Not_all_licenses_have_the_same__Target_CmContainer_Type, Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_No_Unique_Target_CmContainer_Type, MessageBoxButton.OK, MessageBoxImage.Information);
                            continuationCallback(false);
                            return;
                        }

                        // The seconds come from the smallest MaxBorrowPeriod among checked
                        // licenses, capped at int.MaxValue; for example, limits of 86400 and 3600
                        // give a one hour maximum.
                        var maxBorrowPeriod = new TimeSpan(0, 0, 0, this.GetMaximumSupportedBorrowPeriodForLicenses());
                        var enterTimeSpanDialog = new EnterTimeSpanDialog(0, ApplicationSettings.PreferredBorrowPeriodInHours, 0) { Owner = Application.Current.MainWindow };
                        if (enterTimeSpanDialog.ShowDialog() != true)
                        {
                            continuationCallback(false);
                            return;
                        }

                        var enteredBorrowPeriod = enterTimeSpanDialog.OverallTimeSpan;
                        // Exceeding the maximum is only a warning; choosing OK keeps the longer
                        // entered period.
                        if (maxBorrowPeriod < enteredBorrowPeriod)
                        {
                            if (UserInteraction.ShowMessageBox(Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_EnteredBorrowPeriodExceedsMaximum, Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_BorrowPeriodTooLong, MessageBoxButton.OKCancel, MessageBoxImage.Warning, MessageBoxResult.OK) != MessageBoxResult.OK)
                            {
                                continuationCallback(false);
                                return;
                            }
                        }

                        // The period is stored in seconds and passed unchanged to
                        // BackgroundOperations.BorrowLicenses.
                        this.BorrowPeriod = enterTimeSpanDialog.OverallSeconds;

                        // TargetActId must be set before the embedded-container check below; its
                        // setter also rebuilds the container list for the next view.
                        this.UpdateTargetActId();
                        this.licensesToBeBorrowed.Clear();
                        // This snapshot, not the live checked state, is what the finish view
                        // validates and what is borrowed, so later check changes do not alter the
                        // request.
                        this.licensesToBeBorrowed.AddRange(this.CheckedLicenses);
                        if (this.TargetActId.IsEmbeddedContainer() && TornetecSystems.Instance.BlockedSystems.Any())
                        {
                            var title = string.Empty;
                            var message = string.Empty;
                            Misc.ExtensionMethods.GetDisplayTextForBlockedHardwareSystems(TornetecSystems.Instance, out title, out message);
                            UserInteraction.ShowMessageBox(message, title, MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                    else if (navigationContext.Uri.OriginalString == "LicenseBorrowingFinishView" && !this.Finished)
                    {
                        // This is the final confirmation before the real borrowing starts
                        // Conditions determined in previous views are checked again in case they have changed due to a rescan or the modification by other administration programs.
                        if (this.TargetContainer == null)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_You_must_select_a_target_CmContainer_, Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_No_Target_CmContainer_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                            continuationCallback(false);
                            return;
                        }

                        // A license cannot be borrowed onto the container it comes from; its
                        // CmContainer value is compared with the target serial.
                        foreach (var licenseViewModel in this.licensesToBeBorrowed)
                        {
                            if (licenseViewModel.CmContainer == this.TargetContainer.Serial)
                            {
                                UserInteraction.ShowMessageBox(Resources.LicenseBorrowingViewModel_Message_BorrowSourceAndTargetContainerIdentical, Resources.LicenseBorrowingViewModel_Caption_BorrowSourceAndTargetContainerIdentical, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                                continuationCallback(false);
                                return;
                            }
                        }

                        if (this.TargetContainer.FirmwareUpdateRequired)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_The_selected_target_CmContainer_needs_a_firmware_update_before_you_can_borrow_licenses_on_it_, Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_Firmware_Update_Required, MessageBoxButton.OK, MessageBoxImage.Error);
                            continuationCallback(false);
                            return;
                        }

                        var confirmationQuestion = string.Format(Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_Do_you_really_want_to_borrow__0__license_s__on_the_selected_CmContainer__, licensesToBeBorrowed.Count);
                        if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(
                            confirmationQuestion, 
                            "Borrow licenses?", 
                            MessageBoxButton.YesNo, 
                            MessageBoxImage.Question))
                        {
                            continuationCallback(false);
                            return;
                        }

                        this.PerformLicenseBorrowing();
                        // Borrowing runs in the background, so this navigation is always cancelled
                        // here; BorrowLicensesCompleted sets Finished and then drives NextCommand
                        // itself, which passes because of the !Finished guard above.
                        continuationCallback(false);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ConfirmNavigationRequest));
            }
            // Reached when the target is neither checked view, when the finish view is requested
            // after Finished is set, or after an exception was logged, so a failure in the checks
            // still lets navigation proceed.
            continuationCallback(true);
        }

        /// <summary>
        /// Called when navigation to this region comes.
        /// </summary>
        /// <param name="navigationContext">The current <see cref="NavigationContext"/>.</param>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (navigationContext.Uri.OriginalString == "LicenseBorrowingChooseLicensesView")
            {
                // Borrow info is collected only once; collection raises container change events
                // that fill the lists, otherwise an empty list is rebuilt here.
                if (!LicenseContainers.Instance.BorrowInfoCollected)
                {
                    LicenseContainers.Instance.CollectBorrowInfo();
                }
                else if (!this.innerBorrowableLicenseCollection.Any())
                {
                    this.UpdateInnerCollection();
                }
            }
        }
    }
}
