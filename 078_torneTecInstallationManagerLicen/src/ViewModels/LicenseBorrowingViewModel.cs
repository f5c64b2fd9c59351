/*
 * Drives a license-borrowing wizard step. It gathers borrowable licenses from local and LAN
 * containers into an observable list, which the grid shows through a grouped and sorted view whose
 * settings are saved between sessions. The user checks licenses and picks a target container type.
 * ConfirmNavigationRequest then validates each page. Leaving the license page snapshots the
 * checked licenses, the borrow period and TargetActId, and the TargetActId change refills the
 * target-container list. Leaving the target page starts borrowing in the background, and
 * BorrowLicensesCompleted records the outcome and moves the wizard on. A PropertyChanged
 * subscription on the LicenseContainers singleton rebuilds the lists until the step is finished.
 */
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.InstallationManager.Types;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
	/// <summary>
	/// Wizard step that also implements IConfirmNavigationRequest, so it can veto or delay page
	/// changes while the user validates and executes the borrow.
	/// </summary>
	public sealed class LicenseBorrowingViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
	{
		#region Constructor

		/// <summary>
		/// The base scenario receives a startup view model resolved from the Prism container.
		/// Commands, handlers and views are set up before LoadSettings runs last, because
		/// LoadSettings needs SupportedGroupings, currentGrouping and the BorrowableLicenses view.
		/// </summary>
		public LicenseBorrowingViewModel() : base(ContainerLocator.Current.Resolve<LicenseBorrowingStartupViewModel>())
		{
			// Each entry other than "None" is used directly as a property name for grouping and
			// group sorting; "None" means no group description.
			SupportedGroupings = new List<string>() { "None", "Name", "Accessibility", "CmContainer", "CmContainerName", "CmContainerType", "Location", "Host" };
			currentGrouping = "None";

			RescanCommand = new DelegateCommand(RescanContainers);
			ConfigureLicenseVisibilityCommand = new DelegateCommand(ConfigureLicenseVisibility);
			SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(ConfigureSorting);
			UpdateLicenseSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(UpdateLicensesSelection);
			CreateCmActContainerCommand = new DelegateCommand(CreateCmActContainer);
			UpdateFirmwareCommand = new DelegateCommand(UpdateFirmware);
			FlashLedCommand = new DelegateCommand(FlashContainerLed);
			// ObservesCanExecute re-queries the command when IsAnyLicenseSelected is raised, which
			// UpdateLicensesSelection does after each grid selection change.
			ToggleSelectedLicensesCommand = new DelegateCommand(ToggleSelectedLicenses).ObservesCanExecute(() => IsAnyLicenseSelected);
			ChooseTargetContainerTypeCommand = new DelegateCommand(ChooseTargetContainerType);
			CheckAllLicensesCommand = new DelegateCommand(CheckAllLicenses).ObservesCanExecute(() => IsAnyLicenseAvailable);
			UncheckAllLicensesCommand = new DelegateCommand(UncheckAllLicenses).ObservesCanExecute(() => IsAnyLicenseAvailable);

			// Any add, remove or clear on the license list refreshes the can-execute state of the
			// check/uncheck-all commands and the status text.
			innerBorrowableLicenseCollection.CollectionChanged += (_, _) =>
			{
				OnPropertyChanged(nameof(IsAnyLicenseAvailable));
				OnPropertyChanged(nameof(LicensesStatusInfo));
			};

			// Every property change on the container singleton reloads containers and licenses,
			// unless Finished is set; see LicenseContainersOnPropertyChanged.
			LicenseContainers.Instance.PropertyChanged += LicenseContainersOnPropertyChanged;

			// Target-container view; CollectContainers clears and refills the underlying
			// collection whenever TargetActId changes or the singleton reports changes.
			containers = new ListCollectionView(innerContainerCollection);

			LoadSettings();
		}

		#endregion
		#region DisplayName, LongDescription, etc

		public override string DisplayNameFinish => Failed ? Properties.Resources.LicenseBorrowingViewModel_DisplayNameFinish_LicenseBorrowingFailed : Properties.Resources.LicenseBorrowingViewModel_DisplayNameFinish_LicenseBorrowingSucceeded;
		public string DisplayNameBorrowableLicenses => Properties.Resources.LicenseBorrowingViewModel_DisplayNameBorrowableLicenses;
		public string LongDescriptionBorrowableLicenses => Properties.Resources.LicenseBorrowingViewModel_LongDescriptionBorrowableLicenses;
		public bool ShowResultOverviewLabel => true;
		public string ResultOverviewLabel => Properties.Resources.LicenseBorrowingViewModel_ResultOverviewLabel;
		public string LongDescriptionBorrowedLicenses => Properties.Resources.LicenseBorrowingViewModel_LongDescriptionBorrowedLicenses;

		#endregion
		#region Licenses

		/// <summary>
		/// Backing list of borrowable licenses. It is rebuilt with fresh LicenseViewModel instances
		/// on every reload, so earlier check and selection flags are not carried over.
		/// </summary>
		private readonly ObservableCollection<LicenseViewModel> innerBorrowableLicenseCollection = new ObservableCollection<LicenseViewModel>();

		/// <summary>
		/// Both lists are rebuilt on each access. IsSelected mirrors the grid selection, while
		/// IsChecked marks the licenses chosen for borrowing.
		/// </summary>
		public List<LicenseViewModel> SelectedLicenses => innerBorrowableLicenseCollection.Where(license => license.IsSelected).ToList();
		public List<LicenseViewModel> CheckedLicenses => innerBorrowableLicenseCollection.Where(license => license.IsChecked).ToList();

		private ListCollectionView borrowableLicenses;
		public ICollectionView BorrowableLicenses
		{
			get
			{
				// Created lazily, but the constructor's LoadSettings call touches it, so in
				// practice it exists from construction on.
				if (borrowableLicenses == null)
				{
					borrowableLicenses = new ListCollectionView(innerBorrowableLicenseCollection);
					// Starts with no current item, so CurrentLicense returns null until the grid
					// moves the current position.
					borrowableLicenses.MoveCurrentTo(null);
				}
				return borrowableLicenses;
			}
		}

		#region Grouping / Sorting

		public List<string> SupportedGroupings { get; }

		private string currentGrouping;
		private string currentSorting;
		public string CurrentGrouping
		{
			get => currentGrouping;
			// Values not in SupportedGroupings are ignored silently. After regrouping, the current
			// secondary sort is reapplied without toggling so the group sort order is rebuilt.
			// That call also saves the settings.
			set
			{
				if (SupportedGroupings.Contains(value))
				{
					currentGrouping = value;
					ConfigureGrouping(value);
					ConfigureSorting(currentSorting, false);
					OnPropertyChanged("CurrentGrouping");
				}
			}
		}

		/// <summary>
		/// Read from the Licenses singleton on every access, so AddLicenses always filters by the
		/// current hidden list.
		/// </summary>
		private List<uint> HiddenProductCodes => Licenses.Instance.HiddenProductCodes;
		#endregion
		#region RescanCommand

		public ICommand RescanCommand { get; }

		#endregion
		#region IsAnyLicenseAvailable

		public bool IsAnyLicenseAvailable => innerBorrowableLicenseCollection.Count > 0;

		#endregion

		#region SelectedLicensesInfo

		public bool IsAnyLicenseSelected => SelectedLicenses.Count > 0;

		#endregion

		#region ConfigureLicenseVisibilityCommand

		public ICommand ConfigureLicenseVisibilityCommand { get; }

		#endregion
		#region LicenseVisibility

		public BorrowLicenseVisisbilityViewModel LicenseVisibility { get; } = new BorrowLicenseVisisbilityViewModel();

		#endregion
		#region SortingCommand

		public ICommand SortingCommand { get; }

		#endregion
		#region UpdateLicenseSelectionCommand

		public ICommand UpdateLicenseSelectionCommand { get; }

		#endregion
		#region ToggleSelectedLicensesCommand

		public ICommand ToggleSelectedLicensesCommand { get; }

		#endregion
		#region CheckAllLicensesCommand

		public ICommand CheckAllLicensesCommand { get; }

		#endregion
		#region UncheckAllLicensesCommand

		public ICommand UncheckAllLicensesCommand { get; }

		#endregion
		#region ChooseTargetContainerTypeCommand

		public ICommand ChooseTargetContainerTypeCommand { get; }

		#endregion
		#region CurrentLicense
		public LicenseViewModel CurrentLicense
		{
			get
			{
				// Yields an item only when exactly one license is selected; with several or none
				// it returns null, and also if the current item is not a LicenseViewModel.
				if (SelectedLicenses.Count == 1)
				{
					return BorrowableLicenses.CurrentItem as LicenseViewModel;
				}
				return null;
			}
		}

		#endregion

		#endregion
		#region BorrowedLicenses/NewBorrowedLicenses

		public ICollectionView BorrowedLicenses
		{
			get
			{
				if (borrowedLicenses == null)
				{
					borrowedLicenses = new ListCollectionView(innerBorrowedLicensesCollection);
				}
				return borrowedLicenses;
			}
		}
		private ListCollectionView borrowedLicenses;
		private readonly ObservableCollection<BorrowedLicenseViewModel> innerBorrowedLicensesCollection = new ObservableCollection<BorrowedLicenseViewModel>();

		public ICollectionView NewBorrowedLicenses
		{
			get
			{
				if (newBorrowedLicenses == null)
				{
					newBorrowedLicenses = new ListCollectionView(innerNewBorrowedLicenses);
				}
				return newBorrowedLicenses;
			}
		}
		private ListCollectionView newBorrowedLicenses;

		#endregion
		#region Containers

		public string DisplayNameChooseTargetContainer => "Select Target CmContainer";

		private ContainerViewModel targetContainer;

		public ContainerViewModel TargetContainer
		{
			get => targetContainer;
			// Keeps the IsSelected flag on at most the current target by clearing it on the
			// previous one first. The empty-name notification refreshes every binding, including
			// FirmwareUpdateEnabled and FlashLedEnabled.
			set
			{
				if (targetContainer != null)
				{
					targetContainer.IsSelected = false;
				}
				targetContainer = value;
				if (targetContainer != null)
				{
					targetContainer.IsSelected = true;
				}
				OnPropertyChanged(string.Empty);
			}
		}
		public string LongDescriptionChooseTargetContainer => Properties.Resources.LicenseBorrowingViewModel_LongDescriptionChooseTargetContainer;

		#region ContainerBasedProcessing

		/// <summary>
		/// FileBasedProcessing is a constant false here, so container-based processing is always
		/// shown.
		/// </summary>
		public bool ContainerBasedProcessing => !FileBasedProcessing;
		public bool FileBasedProcessing => false;

		#endregion
		#region Containers

		private readonly ICollectionView containers;

		public ICollectionView Containers => containers;

		readonly ObservableCollection<ContainerViewModel> innerContainerCollection = new ObservableCollection<ContainerViewModel>();
		/// <summary>
		/// Serial of the container created by CreateCmActContainer, kept so SelectCreatedContainer
		/// can find it after the container list is rebuilt.
		/// </summary>
		string serialOfCreatedCmContainer = string.Empty;
		readonly ObservableCollection<BorrowedLicenseViewModel> innerNewBorrowedLicenses = new ObservableCollection<BorrowedLicenseViewModel>();

		private string targetActId;
		private string TargetActId
		{
			get => targetActId;
			// A new value refills Containers with the containers of that ActId. Assigning the same
			// value does nothing. Reset writes the field directly, which skips the recollection.
			set
			{
				if (targetActId != value)
				{
					targetActId = value;
					CollectContainers();
					OnPropertyChanged(string.Empty);
				}
			}
		}

		#endregion

		#region CreateCmActContainerCommand

		public ICommand CreateCmActContainerCommand { get; }

		#endregion
		#region UpdateFirmwareCommand

		public ICommand UpdateFirmwareCommand { get; }

		/// <summary>
		/// Firmware updates are offered only for a local target that reports one as possible.
		/// </summary>
		public bool FirmwareUpdateEnabled => TargetContainer != null && TargetContainer.IsLocal && TargetContainer.FirmwareUpdatePossible;
		#endregion
		#region FlashLedCommand

		/// <summary>
		/// The property pattern makes this false when TargetContainer is null.
		/// </summary>
		public bool FlashLedEnabled => Containers != null && TargetContainer is { IsLocal: true, SupportsFlashLed: true };
		public ICommand FlashLedCommand { get; }

		#endregion

		/// <summary>
		/// Snapshot of the checked licenses, taken when the user leaves the license page. Borrowing
		/// and its completion work on this list, so later check changes do not affect a running
		/// borrow.
		/// </summary>
		private readonly List<LicenseViewModel> licensesToBeBorrowed = new List<LicenseViewModel>();

		#endregion

		#region ShowBorrowedItems

		/// <summary>
		/// True only when every checked license targets the same CmActId. With no checked licenses
		/// the distinct count is 0, so it is false.
		/// </summary>
		private bool TargetActIdIsUnique => CheckedLicenses.Select(license => license.TargetBorrowCmContainer.CmActId).Distinct().Count() == 1;

		private bool showBorrowedItems;

		public bool ShowBorrowedItems
		{
			get => showBorrowedItems;
			// If borrowed-item info has not been collected yet, the singleton is asked to collect
			// it and no notification is raised here. Otherwise all bindings are refreshed
			// immediately.
			set
			{
				showBorrowedItems = value;
				if (showBorrowedItems && !LicenseContainers.Instance.InfoCollectedForBorrowedItems)
				{
					LicenseContainers.Instance.CollectInfoForBorrowedItems();
				}
				else
				{
					OnPropertyChanged(string.Empty);
				}
			}
		}

		#endregion
		#region CanChooseTargetContainerType

		public bool CanChooseTargetContainerType
		{
			get
			{
				// Choosing a type only makes sense when the licenses offer more than one distinct
				// target type.
				return SupportedTargetContainerTypes.Count > 1;
			}
		}

		public List<TargetContainerViewModel> SupportedTargetContainerTypes
		{
			get
			{
				// Distinct union of all licenses' target types, kept in first-seen order. Each
				// element is passed as its own equality comparer to Enumerable.Contains.
				List<TargetContainerViewModel> supportedTargetContainerTypes = [];

				foreach (LicenseViewModel license in innerBorrowableLicenseCollection)
				{
					foreach (TargetContainerViewModel targetContainerType in license.SupportedBorrowTargetCmContainers)
					{
						if (!supportedTargetContainerTypes.Contains(targetContainerType, targetContainerType))
						{
							supportedTargetContainerTypes.Add(targetContainerType);
						}
					}
				}
				return supportedTargetContainerTypes;
			}
		}

		#endregion

		/// <summary>
		/// Borrow period in seconds, taken from the time-span dialog in ConfirmNavigationRequest.
		/// </summary>
		private uint BorrowPeriod { get; set; }

		public string LicensesStatusInfo => $"Licenses: {innerBorrowableLicenseCollection.Count}";

		#region Private methods
		/// <summary>
		/// Licenses are read in a fixed order: local act, local dongles, LAN act, then LAN dongles.
		/// A failure inside one AddLicenses call is logged there, so the remaining sources are
		/// still read and a partial list can be returned.
		/// </summary>
		private ObservableCollection<LicenseViewModel> CollectLicenses()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CollectLicenses));
			var licenses = new ObservableCollection<LicenseViewModel>();
			try
			{
				AddLicenses(licenses, LicenseContainers.Instance.LocalTornetecAct);
				AddLicenses(licenses, LicenseContainers.Instance.LocalTornetecDongles);
				AddLicenses(licenses, LicenseContainers.Instance.LanTornetecAct);
				AddLicenses(licenses, LicenseContainers.Instance.LanTornetecDongles);
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CollectLicenses));
			}
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CollectLicenses));
			return licenses;
		}

		/// <summary>
		/// Only accessible entries that can be borrowed and whose product code is not hidden are
		/// added. An exception stops the rest of this source but keeps what was already added.
		/// </summary>
		private void AddLicenses(ObservableCollection<LicenseViewModel> target, ObservableCollection<CmContainer> source)
		{
			try
			{
				foreach (var container in source)
				{
					foreach (var license in container.LicenseEntriesAccessibleOnly)
					{
						if (license.CanBeBorrowed && !HiddenProductCodes.Contains(license.ProductCode))
						{
							target.Add(new LicenseViewModel(license));
						}
					}
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(AddLicenses));
			}
		}

		/// <summary>
		/// Rebuilds the group description from the currentGrouping field after the list has been
		/// reloaded. Sort descriptions are left as they are.
		/// </summary>
		private void ApplyGrouping()
		{
			try
			{
				if (BorrowableLicenses != null)
				{
					var groupDescriptions = BorrowableLicenses.GroupDescriptions;
					groupDescriptions.Clear();
					if (currentGrouping != "None")
					{
						groupDescriptions.Add(new PropertyGroupDescription(currentGrouping));
					}
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ApplyGrouping));
			}
		}

		/// <summary>
		/// Clear and refill raise CollectionChanged, which updates the availability flags. The
		/// borrowed-items list is refreshed only when it is shown. All bindings are notified before
		/// grouping is reapplied.
		/// </summary>
		private void UpdateInnerCollection()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(UpdateInnerCollection));
			innerBorrowableLicenseCollection.Clear();
			innerBorrowableLicenseCollection.AddRange(CollectLicenses());
			if (ShowBorrowedItems)
			{
				UpdateInnerBorrowedLicensesCollection();
			}
			OnPropertyChanged(string.Empty);
			ApplyGrouping();
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(UpdateInnerCollection));
		}

		private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
		{
			// Skipped after borrowing finished so the result page is not overwritten by the
			// container refresh started in BorrowLicensesCompleted.
			if (!Finished)
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(LicenseContainersOnPropertyChanged));
				// ApplyGrouping() is called from UpdateInnerCollection() as the latter also recreates the 'innerBorrowableLicenseCollection'
				CollectContainers();
				UpdateInnerCollection();
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(LicenseContainersOnPropertyChanged));
			}
		}

		private void RescanContainers()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(RescanContainers));
			// Clear 'innerBorrowableLicenseCollection' here to make sure that the view will reflect the new state. Otherwise the view will show
			// the licenses of all processed containers until the last container is removed from the internal collections.
			innerBorrowableLicenseCollection.Clear();
			// The list is refilled later through LicenseContainersOnPropertyChanged when the
			// singleton reports the refreshed containers.
			LicenseContainers.Instance.RefreshAll(false, false);
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(RescanContainers));
		}

		/// <summary>
		/// Modal dialog bound to LicenseVisibility; exceptions from opening it are only logged.
		/// </summary>
		private void ConfigureLicenseVisibility()
		{
			try
			{
				ConfigureBooleanPropertiesDialog dialog = new ConfigureBooleanPropertiesDialog();
				dialog.DataContext = LicenseVisibility;
				dialog.ShowDialog();
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfigureLicenseVisibility));
			}
		}

		/// <summary>
		/// The group property is added as the first sort description so groups are ordered, and the
		/// stored secondary sort follows it. Direction strings parse case-insensitively and fall
		/// back to Ascending. For example, GroupSortName "Host" with GroupSortDirection
		/// "descending" groups by Host and sorts Host descending. An unknown grouping keeps "None"
		/// and clears the group descriptions.
		/// </summary>
		private void LoadSettings()
		{
			try
			{
				BorrowableLicenses.SortDescriptions.Clear();
				string grouping = Properties.Settings.Default.LicenseBorrowingViewModel_GroupSortName;
				if (SupportedGroupings.Contains(grouping))
				{
					currentGrouping = grouping;
					ConfigureGrouping(grouping);
					if (Enum.TryParse(Properties.Settings.Default.LicenseBorrowingViewModel_GroupSortDirection, true, out ListSortDirection res))
					{
						SortDescription s = new SortDescription(grouping, res);
						BorrowableLicenses.SortDescriptions.Add(s);
					}
					else
					{
						SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortDirection' found.", nameof(LoadSettings));
						BorrowableLicenses.SortDescriptions.Add(new SortDescription(grouping, ListSortDirection.Ascending));
					}
				}
				else
				{
					SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortName' found.", nameof(LoadSettings));
					ConfigureGrouping(CurrentGrouping);
				}
				string sorting = Properties.Settings.Default.LicenseBorrowingViewModel_SortName;
				if (!string.IsNullOrEmpty(sorting))
				{
					currentSorting = sorting;
					if (Enum.TryParse(Properties.Settings.Default.LicenseBorrowingViewModel_SortDirection, true, out ListSortDirection res))
					{
						SortDescription s = new SortDescription(sorting, res);
						BorrowableLicenses.SortDescriptions.Add(s);
					}
					else
					{
						SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortDirection' found.", nameof(LoadSettings));
						BorrowableLicenses.SortDescriptions.Add(new SortDescription(sorting, ListSortDirection.Ascending));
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
		/// A sort description on the grouping property stores the group direction. Any other one
		/// stores the secondary sort, and the last such description wins. Save writes the settings
		/// to user storage.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				Properties.Settings.Default.LicenseBorrowingViewModel_GroupSortName = CurrentGrouping;
				foreach (SortDescription description in BorrowableLicenses.SortDescriptions)
				{
					if (description.PropertyName == CurrentGrouping)
					{
						Properties.Settings.Default.LicenseBorrowingViewModel_GroupSortDirection = description.Direction.ToString();
					}
					else
					{
						Properties.Settings.Default.LicenseBorrowingViewModel_SortName = description.PropertyName;
						Properties.Settings.Default.LicenseBorrowingViewModel_SortDirection = description.Direction.ToString();
					}
				}
				Properties.Settings.Default.Save();
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(SaveSettings));
			}
		}

		#region Grouping/Sorting

		/// <summary>
		/// The "None" test reads the currentGrouping field while the description uses the argument,
		/// so callers assign currentGrouping before calling. The constructor path and the
		/// CurrentGrouping setter both do.
		/// </summary>
		private void ConfigureGrouping(string grouping)
		{
			try
			{
				if (SupportedGroupings.Contains(grouping))
				{
					var groupDescriptions = BorrowableLicenses.GroupDescriptions;
					groupDescriptions.Clear();
					if (currentGrouping != "None")
					{
						groupDescriptions.Add(new PropertyGroupDescription(grouping));
					}
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfigureGrouping));
			}
		}

		/// <summary>
		/// The extension method receives the previous sort and the grouping so it can rebuild the
		/// descriptions. currentSorting is updated only when the property is not the grouping
		/// property, so clicking the group column leaves the stored secondary sort unchanged. Every
		/// call persists the settings.
		/// </summary>
		private void ConfigureSorting(string sortingProperty, bool allowToggle)
		{
			try
			{
				BorrowableLicenses.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, currentSorting, currentGrouping);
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

		// Sorting affects only non-grouped items
		private void ConfigureSorting(DataGridSortingEventArgs args)
		{
			try
			{
				// The column's SortMemberPath is the property sorted on. Toggling is allowed for
				// header clicks. Handled stops the DataGrid's built-in sorting, so the view's own
				// descriptions stay in charge.
				string sortingProperty = args.Column.SortMemberPath;
				ConfigureSorting(sortingProperty, true);
				args.Handled = true;
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfigureSorting));
			}
		}

		#endregion

		private void UpdateLicensesSelection(SelectionChangedEventArgs selectionChangedEventArgs)
		{
			try
			{
				// selectionChangedEventArgs is null if SelectionChanged is called via IsSelectedChanged in the binding
				if (selectionChangedEventArgs != null)
				{
					// Mirrors the grid selection into IsSelected. Items that are not
					// LicenseViewModel are ignored.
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
					// The borrowed-items list depends on the selection, so it is rebuilt while it
					// is visible.
					if (ShowBorrowedItems)
					{
						UpdateInnerBorrowedLicensesCollection();
					}
					OnPropertyChanged(nameof(IsAnyLicenseSelected));
					OnPropertyChanged(nameof(CanChooseTargetContainerType));
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(UpdateLicensesSelection));
			}
		}

		/// <summary>
		/// Lists the borrowed items of every selected license; with nothing selected the list ends
		/// up empty.
		/// </summary>
		private void UpdateInnerBorrowedLicensesCollection()
		{
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(UpdateInnerBorrowedLicensesCollection));
			innerBorrowedLicensesCollection.Clear();
			foreach (LicenseViewModel license in SelectedLicenses)
			{
				innerBorrowedLicensesCollection.AddRange(license.BorrowedItems);
			}
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End. (Before OnPropertyChanged).", nameof(UpdateInnerBorrowedLicensesCollection));
			OnPropertyChanged(nameof(BorrowedLicenses));
			SessionManagerLogging.WriteInfoLogEntry(GetType(), "End. (After OnPropertyChanged).", nameof(UpdateInnerBorrowedLicensesCollection));
		}

		/// <summary>
		/// Target candidates come only from local act, local dongles, local borrow containers and
		/// hardware borrow containers; LAN containers are not included. An embedded container on
		/// hardware with blocked updates is excluded, and its system is logged once. All other
		/// containers are kept only when their ActId equals TargetActId.
		/// </summary>
		void CollectContainers()
		{
			try
			{
				innerContainerCollection.Clear();
				var configuredContainers = new List<CmContainer>();
				var embeddedContainersToShowMessage = new List<SystemInfo>();
				configuredContainers.AddRange(LicenseContainers.Instance.LocalTornetecAct);
				configuredContainers.AddRange(LicenseContainers.Instance.LocalTornetecDongles);
				configuredContainers.AddRange(LicenseContainers.Instance.LocalBorrowContainers);
				configuredContainers.AddRange(LicenseContainers.Instance.TornetecHardwareBorrowContainers);
				# region Hack

				// Embedded container on torneTec hardware and torneTec system blocks auto update
				ObservableCollection<ContainerViewModel> tempContainers = [];
				foreach (var config in configuredContainers)
				{
					// Collecting blocked systems into a list first means a system hosting several
					// embedded containers is logged only once.
					if (config.ActId.IsEmbeddedContainer() && config.TornetecHardwareSystemInfo.UpdateBlocked)
					{
						if (!embeddedContainersToShowMessage.Contains(config.TornetecHardwareSystemInfo))
						{
							embeddedContainersToShowMessage.Add(config.TornetecHardwareSystemInfo);
						}
					}
					else if (config.ActId == TargetActId)
					{
						tempContainers.Add(new ContainerViewModel(config));
					}
				}

				foreach (var systemInfo in embeddedContainersToShowMessage)
				{
					SessionManagerLogging.WriteInfoLogEntry(GetType(), $"torneTec system '{systemInfo.URL}': {systemInfo.UpdateBlockedReasonText}", nameof(CollectContainers));
				}

				// The filtered containers are built in a temporary collection and then added in
				// one step after the clear.
				innerContainerCollection.AddRange(tempContainers);

				# endregion
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CollectContainers));
			}
		}

		#region CreateCmActContainer

		/// <summary>
		/// Whether a new act container may be created depends only on TargetActId.
		/// </summary>
		public bool TargetContainerIsCreatable => CmContainer.IsCreatableCmActContainer(TargetActId);

		#region CreateCmActContainer

		/// <summary>
		/// For embedded act IDs, the user first picks hardware. Cancelling, or getting an empty
		/// URL, aborts. A system already at the limit aborts with a message; for example, with a
		/// limit of 2, a system holding 2 containers is refused. After the Yes/No confirmation,
		/// embedded creation on hardware with no containers yet needs an extra OK. The work then
		/// runs in the background with actId and url, where url stays empty for non-embedded IDs.
		/// </summary>
		private void CreateCmActContainer()
		{
			try
			{
				if (TargetContainerIsCreatable)
				{
					string url = string.Empty;
					int alreadyConfiguredContainers = 0;
					// A CmContainer for embedded licensing must be linked to a piece of embedded hardware, not just to the PC
					if (TargetActId.IsEmbeddedContainer())
					{
						ChooseTornetecHardware dialog = new ChooseTornetecHardware(TargetActId, null, true, true) { Owner = Application.Current.MainWindow };
						// ShowDialog returns a nullable bool that is cast directly here.
						if ((bool)dialog.ShowDialog() && !string.IsNullOrEmpty(dialog.Url))
						{
							alreadyConfiguredContainers = dialog.SelectedSystem.WrappedItem.Containers.Count;
							if (alreadyConfiguredContainers >= ApplicationSettings.TornetecHardwareMaxNumberOfContainer)
							{
								UserInteraction.ShowMessageBox($"The selected torneTec system already has its maximum permitted number of CmContainers ({ApplicationSettings.TornetecHardwareMaxNumberOfContainer}).", "Create CmContainer not allowed", MessageBoxButton.OK, MessageBoxImage.Information);
								return;
							}
							url = dialog.Url;
						}
						else
						{
							return;
						}
					}
					if (UserInteraction.ShowMessageBox(Properties.Resources.CreateCmActContainer_MessageBoxText, Properties.Resources.CreateCmActContainer_MessageBoxCaption,
						MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
					{
						// Short-circuits: non-embedded IDs, or hardware that already has
						// containers, skip the warning about the first container.
						if (!TargetActId.IsEmbeddedContainer() || alreadyConfiguredContainers > 0 || MessageBoxResult.OK == UserInteraction.ShowMessageBox(Properties.Resources.CreateFirstCmActContainerOnTornetecHW_MessageBoxText, Properties.Resources.CreateFirstCmActContainerOnTornetecHW_MessageBoxCaption, MessageBoxButton.OKCancel, MessageBoxImage.Warning))
						{
							// Cleared before starting so SelectCreatedContainer cannot pick a
							// container from an earlier run if this one fails.
							serialOfCreatedCmContainer = string.Empty;
							BackgroundOperationLauncher.Instance.StartOperation("Creating new CmContainer. Please wait...", true, true, CreateCmActContainerDoWork, null, CreateCmActContainerCompleted, new object[] { TargetActId, url });
						}
					}
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CreateCmActContainer));
			}
		}

		private void CreateCmActContainerCompleted(object sender, RunWorkerCompletedEventArgs args)
		{
			try
			{
				// Result is null when DoWork threw or got malformed arguments, since it then never
				// sets args.Result.
				CmContainer result = (CmContainer)args.Result;
				if (result == null)
				{
					UserInteraction.ShowMessageBox(Properties.Resources.CreateCmActContainerFailed_MessageBoxText, Properties.Resources.CreateCmActContainerFailed_MessageBoxCaption,
						MessageBoxButton.OK, MessageBoxImage.Error);
				}
				else
				{
					serialOfCreatedCmContainer = result.SerialNumber;
					// SelectCreatedContainer searches Containers, which contains the new container
					// only after CollectContainers has run again through the singleton's change
					// notification.
					LicenseContainers.Instance.AddNewContainer(result);
					UserInteraction.ShowMessageBox(string.Format(Properties.Resources.CreateCmActContainerSucceeded_MessageBoxText, result.SerialNumber), Properties.Resources.CreateCmActContainerSucceeded_MessageBoxCaption,
						MessageBoxButton.OK, MessageBoxImage.Information);
					SelectCreatedContainer();
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CreateCmActContainerCompleted));
			}
		}

		private void CreateCmActContainerDoWork(object sender, DoWorkEventArgs args)
		{
			try
			{
				// Arguments arrive as {actId, url} from CreateCmActContainer; anything else leaves
				// the result null, which is reported as failure.
				if ((args.Argument is object[] arguments) && (arguments.Length == 2))
				{
					string actId = (string)arguments[0];
					string url = (string)arguments[1];
					var result = CmContainer.CreateCmActContainer(actId, url, false);
					args.Result = result;
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CreateCmActContainerDoWork));
			}
		}

		/// <summary>
		/// Scans every container and makes the one whose serial matches the created container the
		/// target. The TargetContainer setter clears the previous selection.
		/// </summary>
		private void SelectCreatedContainer()
		{
			if (!string.IsNullOrEmpty(serialOfCreatedCmContainer))
			{
				foreach (var item in Containers)
				{
					if (item is ContainerViewModel actContainer)
					{
						if (actContainer.Serial == serialOfCreatedCmContainer)
						{
							TargetContainer = actContainer;
						}
					}
				}
			}
		}

		#endregion
		#endregion
		#region UpdateFirmware

		private void UpdateFirmware()
		{
			// Nothing happens without a target; afterwards all bindings are refreshed so the
			// firmware-related flags update.
			if (TargetContainer != null)
			{
				TargetContainer.PerformFirmwareUpdate();
				OnPropertyChanged(string.Empty);
			}
		}

		#endregion
		#region FlashLed
		/// <summary>
		/// async void, so exceptions are caught here because no caller can observe them. The target
		/// is copied to a local so a change of TargetContainer during the await does not matter.
		/// </summary>
		private async void FlashContainerLed()
		{
			try
			{
				var tc = TargetContainer;
				if (tc != null)
				{
					await tc.FlashLeds();
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(FlashContainerLed));
			}
		}
		#endregion

		private void UpdateTargetActId()
		{
			// With a unique target across checked licenses, the first license's CmActId becomes
			// TargetActId; otherwise it is cleared. Either change refills Containers through the
			// setter.
			if (CheckedLicenses.Count > 0 && TargetActIdIsUnique && CheckedLicenses[0].TargetBorrowCmContainer != null)
			{
				TargetActId = CheckedLicenses[0].TargetBorrowCmContainer.CmActId;
			}
			else
			{
				TargetActId = string.Empty;
			}
		}

		/// <summary>
		/// The singleton's change notifications are suppressed while borrowing, so the handler does
		/// not reload lists mid-operation. BorrowLicensesCompleted turns them back on in its
		/// finally block.
		/// </summary>
		private void PerformLicenseBorrowing()
		{
			try
			{
				SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(PerformLicenseBorrowing));

				LicenseContainers.Instance.SuppressOnPropertyChanged = true;
				// Runs in the background with the snapshot list and the period in seconds;
				// BorrowLicensesCompleted is the completion callback.
				BackgroundOperations.BorrowLicenses(TargetContainer.WrappedItem, licensesToBeBorrowed, BorrowPeriod, BorrowLicensesCompleted);

				SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(PerformLicenseBorrowing));
			}
			catch (Exception ex)
			{
				Failed = true;
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(PerformLicenseBorrowing));
			}
		}

		/// <summary>
		/// Expects a five-element result whose last element maps each license to its new borrow
		/// entry. Success requires every license to have an OK borrow result and a non-null,
		/// returnable new entry. Any other result shape leaves success false and no sources to
		/// refresh.
		/// </summary>
		private void BorrowLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
		{
			try
			{
				bool success = false;
				bool infoForLanInvalidated = false;
				bool infoForLocalInvalidated = false;
				List<CmContainer> configuredSources = [];

				object[] result = args.Result as object[];

				if (result != null && result.Length == 5)
				{
					// Do a quick and dirty scan for success
					Dictionary<LicenseViewModel, CmLicenseEntry> newBorrowItems = (Dictionary<LicenseViewModel, CmLicenseEntry>)result[4];
					success = true;
					foreach (var license in licensesToBeBorrowed)
					{
						// Each source container is listed once, so the refresh below touches each
						// container a single time.
						if (!configuredSources.Contains(license.CmContainerInstance))
						{
							configuredSources.Add(license.CmContainerInstance);
						}
						// Records which location, local or LAN, had licenses borrowed from it, so
						// only that cached borrowed-item info is invalidated.
						if (license.WrappedItem.IsLocalLicense)
						{
							infoForLocalInvalidated = true;
						}
						else
						{
							infoForLanInvalidated = true;
						}
						if (license.BorrowResult.Type != CallResultType.OK || newBorrowItems[license] == null || !(newBorrowItems[license].IsReturnableBorrowed))
						{
							success = false;
						}
					}
					innerNewBorrowedLicenses.Clear();
					// One result row per borrowed license; the new entry is attached only when the
					// dictionary holds one.
					foreach (var license in licensesToBeBorrowed)
					{
						if (newBorrowItems.TryGetValue(license, out CmLicenseEntry newBorrowItem))
						{
							innerNewBorrowedLicenses.Add(new BorrowedLicenseViewModel(license, license.WrappedItem.LatestNewBorrowInfo, newBorrowItem));
						}
						else
						{
							innerNewBorrowedLicenses.Add(new BorrowedLicenseViewModel(license, license.WrappedItem.LatestNewBorrowInfo));
						}
					}
				}

				Result = string.Empty;
				if (!success)
				{
					Result = string.Format(Properties.Resources.LicenseBorrowingViewModel_BorrowLicensesFailed_ErrorOccurred, TargetContainer.Serial);
				}
				if (infoForLanInvalidated)
				{
					LicenseContainers.Instance.InvalidateInfoForBorrowedItems(CmContainerLocation.Lan);
				}
				if (infoForLocalInvalidated)
				{
					LicenseContainers.Instance.InvalidateInfoForBorrowedItems(CmContainerLocation.Here);
				}
				// The field is reset without the setter so no info collection is triggered.
				// Finished is set so the wizard's next navigation is allowed, and NextCommand then
				// moves to the finish page.
				LicenseContainers.Instance.RefreshContainersAsync(configuredSources, false, false);
				showBorrowedItems = false;
				Failed = success == false;
				Finished = true;
				OnPropertyChanged(string.Empty);
				ParentViewModel.NextCommand.Execute(null);
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(BorrowLicensesCompleted));
			}
			finally
			{
				// Always restores notifications, even when completion handling throws.
				LicenseContainers.Instance.SuppressOnPropertyChanged = false;
			}
		}

		#region ToggleSelectedLicenses

		/// <summary>
		/// Acts on the selected, borrowable licenses. With a non-empty list, any unchecked license
		/// makes all of them checked, and an all-checked list becomes all unchecked. For example, 3
		/// selected with 2 checked ends with all 3 checked. An empty selection changes nothing.
		/// </summary>
		private void ToggleSelectedLicenses()
		{
			try
			{
				List<LicenseViewModel> selectedLicenses = SelectedLicenses.Where(license => license.CanBeBorrowed).ToList();
				bool atLeastOneLicenseIsNotChecked = selectedLicenses.Any(licenseViewModel => licenseViewModel.IsSelected && !licenseViewModel.IsChecked);
				bool allLicensesChecked = selectedLicenses.All(licenseViewModel => licenseViewModel.IsSelected && licenseViewModel.IsChecked);
				foreach (LicenseViewModel license in selectedLicenses)
				{
					if (license.CanBeBorrowed)
					{	// Redundant, but just in case...
						license.IsChecked = atLeastOneLicenseIsNotChecked && !allLicensesChecked;
					}
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ToggleSelectedLicenses));
			}
		}

		#endregion

		#region (Un)CheckAll(Any/Selected)Licenses

		/// <summary>
		/// Unchecks every license in the list, including any that cannot be borrowed.
		/// </summary>
		private void UncheckAllLicenses()
		{
			try
			{
				foreach (LicenseViewModel license in innerBorrowableLicenseCollection)
				{
					license.IsChecked = false;
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(UncheckAllLicenses));
			}
		}

		/// <summary>
		/// Checks only the licenses that can be borrowed, so unborrowable ones stay unchecked.
		/// </summary>
		private void CheckAllLicenses()
		{
			try
			{
				foreach (LicenseViewModel license in innerBorrowableLicenseCollection)
				{
					if (license.CanBeBorrowed)
					{
						license.IsChecked = true;
					}
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(CheckAllLicenses));
			}
		}

		#endregion

		#region ChooseTargetContainerType

		/// <summary>
		/// The dialog offers the distinct target types and applies the chosen type to all licenses
		/// or only the selected ones. Licenses that do not support the type keep their old target,
		/// and a single message reports that some were skipped.
		/// </summary>
		private void ChooseTargetContainerType()
		{
			try
			{
				ChooseTargetContainerTypeDialog dialog = new ChooseTargetContainerTypeDialog
				{
					Owner = Application.Current.MainWindow,
					SupportedContainerTypes = SupportedTargetContainerTypes
				};
				bool? dialogResult = dialog.ShowDialog();
				if (dialogResult == true && dialog.CurrentContainerType != null)
				{
					bool someItemsNotProcessed = false;
					// ToList takes a snapshot, so changing targets does not alter the sequence
					// being iterated.
					foreach (var entry in dialog.ApplyToAllItems ? innerBorrowableLicenseCollection.ToList() : SelectedLicenses)
					{
						if (entry.SupportedBorrowTargetCmContainers.Contains(dialog.CurrentContainerType, dialog.CurrentContainerType))
						{
							entry.TargetBorrowCmContainer = dialog.CurrentContainerType;
						}
						else
						{
							someItemsNotProcessed = true;
						}
					}
					if (someItemsNotProcessed)
					{
						UserInteraction.ShowMessageBox(string.Format(Properties.Resources.LicenseBorrowingViewModel_ChooseTargetContainerType_UnsupportedTargetContainer, dialog.CurrentContainerType), Properties.Resources.LicenseBorrowingViewModel_ChooseTargetContainerType_UnsupportedTargetContainer_Caption, MessageBoxButton.OK, MessageBoxImage.Information);
					}
				}
			}
			catch (Exception ex)
			{
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ChooseTargetContainerType));
			}
		}

		#endregion

		/// <summary>
		/// Smallest MaxBorrowPeriod over the checked licenses, treated as seconds by the caller. It
		/// starts at int.MaxValue so the cast back to int cannot overflow. For example, 86400 and
		/// 3600 give 3600; with no checked licenses the result is int.MaxValue.
		/// </summary>
		private int GetMaximumSupportedBorrowPeriodForLicenses()
		{
			uint maxBorrowPeriod = int.MaxValue;
			foreach (LicenseViewModel license in CheckedLicenses)
			{
				maxBorrowPeriod = Math.Min(maxBorrowPeriod, license.WrappedItem.MaxBorrowPeriod);
			}
			return (int)maxBorrowPeriod;
		}

		#endregion
		#region Overrides of InfoViewModel

		/// <summary>
		/// Clears results and the borrow snapshot for a new run. targetActId is written directly,
		/// so the container list is not recollected here.
		/// </summary>
		protected internal override void Reset()
		{
			Result = string.Empty;
			Failed = false;
			Finished = false;
			targetActId = string.Empty;
			licensesToBeBorrowed.Clear();
			innerNewBorrowedLicenses.Clear();
			OnPropertyChanged(string.Empty);
		}
		#endregion

		#region ISessionManagerScenario Members

		/// <summary>
		/// Fixed answers for the session-manager scenario: no file-based access, no access
		/// configuration, LAN containers allowed.
		/// </summary>
		public bool SupportsFileBasedContainerAccess => false;

		public bool SupportsContainerAccessConfiguration => false;

		public bool LanLicenseContainerAccessSupported => true;

		#endregion

		#region IConfirmNavigationRequest Members

		/// <summary>
		/// Confirms a navigation request.
		/// </summary>
		/// <param name="navigationContext">The navigation context.</param>
		/// <param name="continuationCallback">The callback with the navigation result.<br />
		/// true, if the navigation request is allowed; otherwise, false.</param>
		public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
		{
			try
			{
				// Only navigations whose "ViewModel" parameter is this instance are checked; any
				// other navigation is allowed unchanged.
				if (this == navigationContext.Parameters["ViewModel"])
				{
					// Leaving the license page requires at least one checked license, a single
					// common target type, and a borrow period from the dialog.
					if (navigationContext.Uri.OriginalString == "ChooseTargetContainerView")
					{
						// Clicked 'Next' on 'Borrowable Licenses' page
						if (CheckedLicenses.Count < 1)
						{
							UserInteraction.ShowMessageBox(Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_Specify_at_least_one_license_to_be_borrowed_,
								Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_No_License_specified, MessageBoxButton.OK, MessageBoxImage.Information);
							continuationCallback(false);
							return;
						}
						if (!TargetActIdIsUnique)
						{
							UserInteraction.ShowMessageBox(Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_Not_all_licenses_have_the_same__Target_CmContainer_Type,
								Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_No_Unique_Target_CmContainer_Type, MessageBoxButton.OK, MessageBoxImage.Information);
							continuationCallback(false);
							return;
						}
						// The maximum is passed as seconds, so a 3600 limit gives a one-hour
						// TimeSpan.
						var maxTimeSpan = new TimeSpan(0, 0, 0, GetMaximumSupportedBorrowPeriodForLicenses());
						// The dialog is prefilled with the preferred borrow period in hours.
						var dialog = new EnterTimeSpanDialog(0, ApplicationSettings.PreferredBorrowPeriodInHours, 0)
						{
							Owner = Application.Current.MainWindow
						};
						if (!(bool)dialog.ShowDialog())
						{
							continuationCallback(false);
							return;
						}
						var entered = dialog.OverallTimeSpan;
						// A period above the maximum is accepted only when the user confirms OK;
						// the default button is OK.
						if (maxTimeSpan < entered && MessageBoxResult.OK != UserInteraction.ShowMessageBox(Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_EnteredBorrowPeriodExceedsMaximum,
								Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_BorrowPeriodTooLong, MessageBoxButton.OKCancel, MessageBoxImage.Warning, MessageBoxResult.OK))
						{
							continuationCallback(false);
							return;
						}
						// The entered seconds are stored even when they exceed the maximum the
						// user confirmed.
						BorrowPeriod = dialog.OverallSeconds;
						// TargetActId must be set before the next page, since setting it fills
						// Containers. The checked licenses are then frozen into
						// licensesToBeBorrowed.
						UpdateTargetActId();
						licensesToBeBorrowed.Clear();
						licensesToBeBorrowed.AddRange(CheckedLicenses);
						// The notice about blocked hardware is informational; navigation still
						// proceeds.
						if (TargetActId.IsEmbeddedContainer()
							&& TornetecSystems.Instance.AnyHardwareSystemWithBorowSupportIsBlocked())
						{
							TornetecSystems.Instance.GetDisplayTextForBlockedHardwareSystems(true, out var systemCaption, out string systemsMessage);
							UserInteraction.ShowMessageBox(systemsMessage, systemCaption, MessageBoxButton.OK, MessageBoxImage.Information); 
						}
					}
					else if (navigationContext.Uri.OriginalString == "LicenseBorrowingFinishView")
					{
						// Once Finished is set, the NextCommand issued by BorrowLicensesCompleted
						// passes straight through to the final allow.
						if (!Finished)
						{
							// Clicked 'Execute' on 'Choose target CmContainer' page
							if (TargetContainer == null)
							{
								UserInteraction.ShowMessageBox(Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_You_must_select_a_target_CmContainer_,
									Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_No_Target_CmContainer_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
								continuationCallback(false);
								return;
							}
							#region Check for identical source and target

							// Borrowing onto the container a license already lives on is refused
							// by comparing the license's container with the target serial.
							foreach (var checkedLicense in licensesToBeBorrowed)
							{
								if (checkedLicense.CmContainer == TargetContainer.Serial)
								{
									UserInteraction.ShowMessageBox(Properties.Resources.LicenseBorrowingViewModel_Message_BorrowSourceAndTargetContainerIdentical,
										Properties.Resources.LicenseBorrowingViewModel_Caption_BorrowSourceAndTargetContainerIdentical,
										MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
									continuationCallback(false);
									return;
								}
							}
							#endregion
							#region Check firmware update requirement
							if (TargetContainer.FirmwareUpdateRequired)
							{
								UserInteraction.ShowMessageBox(Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_The_selected_target_CmContainer_needs_a_firmware_update_before_you_can_borrow_licenses_on_it_,
									Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_Firmware_Update_Required, MessageBoxButton.OK, MessageBoxImage.Error);
								continuationCallback(false);
								return;
							}
							#endregion
							#region Ask if user really wants to perform borrowing
							string question = string.Format(Properties.Resources.LicenseBorrowingViewModel_ConfirmNavigationRequest_Do_you_really_want_to_borrow__0__license_s__on_the_selected_CmContainer__, licensesToBeBorrowed.Count);
							if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(question, "Borrow licenses?", MessageBoxButton.YesNo,
								MessageBoxImage.Question))
							{
								continuationCallback(false);
								return;
							}
							#endregion
							// Navigation is cancelled here because borrowing runs in the
							// background. BorrowLicensesCompleted later sets Finished and runs
							// NextCommand, which re-enters this method and is allowed.
							PerformLicenseBorrowing();
							continuationCallback(false);
							return;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// After an exception is logged, execution falls through and the navigation is
				// allowed.
				SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfirmNavigationRequest));
			}
			continuationCallback(true);
		}

		public override void OnNavigatedTo(NavigationContext navigationContext)
		{
			// On entering the license page, UpdateInnerCollection is passed to the singleton as
			// the callback used to rebuild the license list.
			if (navigationContext.Uri.OriginalString == "LicenseBorrowingChooseLicensesView")
			{
				LicenseContainers.Instance.EnsureRefreshContainersTaskNotRunning(UpdateInnerCollection);
			}
		}
		#endregion
	}
}
