/*
 * Backs the container list. An ObservableCollection of ContainerViewModel wrappers sits behind a
 * ListCollectionView that carries the grouping and sort descriptions. The collection is rebuilt
 * from the shared LicenseContainers instance whenever that instance raises PropertyChanged or a
 * filter flag changes. The three filter flags pick which LicenseContainers lists are wrapped, and
 * switching to a source that has not been scanned yet starts a Refresh instead of a direct
 * rebuild. Grouping and sorting are loaded from application settings after the first fill and
 * saved after each sort change. Commands act on the view's current item, and a change of current
 * item re-announces all properties so the enabled flags are read again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.InstallationManager.Licensing.Views;
using torneTec.InstallationManager.Types;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using Prism.Commands;

namespace torneTec.InstallationManager.Licensing.ViewModels;

public class ContainersViewModel : INotifyPropertyChanged
{
    /// <summary>
    /// Starts true, so only local containers are listed until the user opts into LAN containers.
    /// </summary>
    private bool showLocalContainersOnly = true;
    /// <summary>
    /// The view below wraps this collection for its whole lifetime. Rebuilds clear and refill it
    /// instead of replacing it, so the view keeps its grouping and sort descriptions.
    /// </summary>
    private readonly ObservableCollection<ContainerViewModel> innerCollection = [];
    private ListCollectionView containers;
    private ContainerVisibilityViewModel containerVisibility = new();
    /// <summary>
    /// Set to Host by the constructor and possibly replaced from settings. ConfigureGrouping reads
    /// this field, so it must be assigned before that call.
    /// </summary>
    private string currentGrouping;
    private bool showContainersOnTornetecHardware;
    private bool showOnlyStandardLicenseContainers;
    private readonly List<string> supportedGroupings;
    private readonly ICommand updateFirmwareCommand;
    private readonly ICommand rescanCommand;
    /// <summary>
    /// Remembers the last sort property that is not the grouping property. It stays null until one
    /// is loaded from settings or chosen by a column click.
    /// </summary>
    private string currentSorting;

    public ContainersViewModel()
    {
        // "None" turns grouping off. Every other entry is a ContainerViewModel property name used
        // as a PropertyGroupDescription path, and nameof keeps these entries in step if a property
        // is renamed.
        this.supportedGroupings =
        [
            "None",
            nameof(ContainerViewModel.Name),
            nameof(ContainerViewModel.Type),
            nameof(ContainerViewModel.Version),
            nameof(ContainerViewModel.Location),
            nameof(ContainerViewModel.FirmwareUpdate),
            nameof(ContainerViewModel.Host),
        ];

        this.currentGrouping = nameof(ContainerViewModel.Host);
        this.containers = new ListCollectionView(this.innerCollection);
        this.containers.CurrentChanged += this.ContainersCurrentChanged;
        // These DelegateCommands have no CanExecute delegate, so enabling the controls relies on
        // the separate Enabled properties.
        this.updateFirmwareCommand = new DelegateCommand(this.UpdateFirmware);
        this.rescanCommand = new DelegateCommand(this.RescanContainers);
        this.RenameContainerCommand = new DelegateCommand(this.RenameContainer);
        this.FlashLedCommand = new DelegateCommand(this.FlashContainerLed);
        this.ConfigureContainerVisibilityCommand = new DelegateCommand(this.ConfigureContainerVisibility);
        this.SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(this.ConfigureSorting);
        this.DeleteContainerCommand = new DelegateCommand(this.DeleteContainer);
        // This command calls a static method and does not depend on this view model's state.
        this.ConfigureTornetecHardwareUrlsCommand = new DelegateCommand(TornetecSystemsViewModel.ConfigureTornetecSystemsUrls);

        // Registered before the first fill, so the initial content already updates
        // ContainersStatusInfo.
        this.innerCollection.CollectionChanged += (_, _) =>
        {
            this.OnPropertyChanged(nameof(ContainersStatusInfo));
        };

        // Every property change on the shared LicenseContainers instance rebuilds the list.
        // Through this subscription, the singleton also keeps this view model reachable.
        LicenseContainers.Instance.PropertyChanged +=
            this.LicenseContainersOnPropertyChanged;
        
        // The list is filled before LoadSettings, which then applies grouping and sorting to the
        // already populated view.
        this.UpdateInnerCollection();

        this.LoadSettings();
    }

    public string LongDescription => Resources.ContainersViewModel_LongDescription;

    public ICollectionView Containers => this.containers;

    public string CurrentGrouping
    {
        get => this.currentGrouping;
        set
        {
            // Values outside SupportedGroupings are ignored without any notification. After
            // regrouping, the remembered sort is re-applied without toggling, which also saves the
            // settings.
            if (this.SupportedGroupings.Contains(value))
            {
                this.currentGrouping = value;
                this.ConfigureGrouping(value);
                this.ConfigureSorting(this.currentSorting, false);
            
                this.OnPropertyChanged();    
            }
        }
    }

    /// <summary>
    /// Null when the view has no current item.
    /// </summary>
    private ContainerViewModel CurrentItem => this.Containers.CurrentItem as ContainerViewModel;

    public Visibility CustomTabItemHeaderVisibility => Visibility.Visible;

    public Visibility DefaultTabItemHeaderVisibility => Visibility.Collapsed;

    public bool FirmwareUpdateEnabled
    {
        get
        {
            // Firmware updates are offered only for local containers, even if a LAN container
            // reports FirmwareUpdatePossible.
            if (this.Containers != null && this.CurrentItem is { IsLocal: true })
            {
                return this.CurrentItem.FirmwareUpdatePossible;
            }

            return false;
        }
    }

    public bool RenameContainerEnabled
    {
        get
        {
            if (this.Containers != null)
            {
                // The property pattern is false when no item is current, so this flag and the
                // similar flags below are all false when nothing is selected.
                return this.CurrentItem is { SupportsRename: true };
            }

            return false;
        }
    }

    public bool FlashLedEnabled
    {
        get
        {
            if (this.Containers != null)
            {
                return this.CurrentItem is { SupportsFlashLed: true };
            }

            return false;
        }
    }

    public bool DeleteContainerEnabled
    {
        get
        {
            if (this.Containers != null)
            {
                return this.CurrentItem is { CanBeDeleted: true };
            }

            return false;
        }
    }

    public bool ShowLocalContainersOnly
    {
        get => this.showLocalContainersOnly;
        set
        {
            if (value != this.showLocalContainersOnly)
            {
                this.showLocalContainersOnly = value;
                // Including LAN containers for the first time only starts a LAN scan. The list is
                // then rebuilt by LicenseContainersOnPropertyChanged when LicenseContainers raises
                // PropertyChanged. In every other case, including switching back to local only,
                // the list is rebuilt at once.
                if (!this.showLocalContainersOnly && !LicenseContainers.Instance.LanContainersCollected)
                {
                    LicenseContainers.Instance.Refresh(CmContainerLocation.LAN);
                }
                else
                {
                    this.UpdateInnerCollection();
                }

                this.OnPropertyChanged();
            }
        }
    }

    public bool ShowContainersOnTornetecHardware
    {
        get => this.showContainersOnTornetecHardware;
        set
        {
            if (value != this.showContainersOnTornetecHardware)
            {
                // The scan check here does not depend on the new value, so turning the flag off
                // also starts a scan if hardware containers were never collected.
                this.showContainersOnTornetecHardware = value;
                // do a fresh scan if the containers were not collected before
                if (!LicenseContainers.Instance.TornetecHardwareContainersCollected)
                {
                    LicenseContainers.Instance.Refresh(CmContainerLocation.torneTecHardware);
                }
                else
                {
                    this.UpdateInnerCollection();
                }

                this.OnPropertyChanged();
            }
        }
    }

    public bool ShowOnlyStandardLicenseContainers
    {
        get => this.showOnlyStandardLicenseContainers;
        set
        {
            if (value != this.showOnlyStandardLicenseContainers)
            {
                // This flag only changes which already collected lists are used, so no scan is
                // started and the list is rebuilt directly.
                this.showOnlyStandardLicenseContainers = value;
                this.OnPropertyChanged();
                this.UpdateInnerCollection();
            }
        }
    }

    public List<string> SupportedGroupings => this.supportedGroupings;

    public string Title => nameof(CmContainer);

    public ICommand DeleteContainerCommand
    {
        get;        
    }

    public ICommand ConfigureTornetecHardwareUrlsCommand
    {
        get;        
    }

    public ICommand UpdateFirmwareCommand => this.updateFirmwareCommand;

    public ICommand RenameContainerCommand
    {
        get;
    }

    public ICommand FlashLedCommand
    {
        get;
    }

    public ICommand RescanCommand => this.rescanCommand;

    public ICommand ConfigureContainerVisibilityCommand
    {
        get;        
    }

    public ContainerVisibilityViewModel ContainerVisibility => this.containerVisibility;

    public ICommand SortingCommand
    {
        get;
    }

    /// <summary>
    /// Counts the wrapped items, kept current by the CollectionChanged handler registered in the
    /// constructor.
    /// </summary>
    public string ContainersStatusInfo => $"Containers: {this.innerCollection.Count}";

    public event PropertyChangedEventHandler PropertyChanged;

    private void LoadSettings()
    {
        try
        {
            // Sort descriptions are rebuilt from scratch: first one for the grouping property, so
            // the groups appear in order, then one for the secondary sort property. Example:
            // GroupSortName "Type", GroupSortDirection "descending" and SortName "Serial" with an
            // unparsable SortDirection give Type descending, then Serial ascending; the direction
            // parse ignores case.
            this.containers.SortDescriptions.Clear();

            string grouping = Settings.Default.ContainersViewModel_GroupSortName;
            if (this.SupportedGroupings.Contains(grouping))
            {
                this.currentGrouping = grouping;
                this.ConfigureGrouping(grouping);

                // only add on of we were able to parse the direction

                if (Enum.TryParse(Settings.Default.ContainersViewModel_GroupSortDirection, true, out ListSortDirection direction))
                {
                    SortDescription sorting = new SortDescription(grouping, direction);
                    this.containers.SortDescriptions.Add(sorting);
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'GroupSortDirection' found.");
                    this.containers.SortDescriptions.Add(new SortDescription(grouping, ListSortDirection.Ascending));
                }
            }
            else
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'GroupSortName' found.");
                // An unknown stored grouping keeps the constructor's Host grouping, but no sort
                // description is added for it.
                this.ConfigureGrouping(this.CurrentGrouping);
            }
            
            string sortingProperty = Settings.Default.ContainersViewModel_SortName;
            // An empty SortName leaves only the grouping sort, and currentSorting stays null.
            if (!string.IsNullOrEmpty(sortingProperty))
            {
                this.currentSorting = sortingProperty;
                // only add on of we were able to parse the direction
                if (Enum.TryParse(Settings.Default.ContainersViewModel_SortDirection, true, out ListSortDirection direction))
                {
                    SortDescription sorting = new SortDescription(sortingProperty, direction);
                    this.containers.SortDescriptions.Add(sorting);
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'SortDirection' found.");
                    this.containers.SortDescriptions.Add(new SortDescription(sortingProperty, ListSortDirection.Ascending));
                }
            }
            else
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'SortName' found.");
            }
        }
        catch (Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }

    private void SaveSettings()
    {
        try
        {
            Settings.Default.ContainersViewModel_GroupSortName = this.CurrentGrouping;
            // A description on the grouping property sets the group direction. Every other
            // description overwrites SortName and SortDirection, so when there are several, the
            // last one is saved. If there is no secondary sort, the stored SortName and
            // SortDirection keep their previous values.
            foreach (SortDescription sortDescription in this.containers.SortDescriptions)
            {
                if (sortDescription.PropertyName == this.CurrentGrouping)
                {
                    Settings.Default.ContainersViewModel_GroupSortDirection = sortDescription.Direction.ToString();
                }
                else
                {
                    Settings.Default.ContainersViewModel_SortName = sortDescription.PropertyName;
                    Settings.Default.ContainersViewModel_SortDirection = sortDescription.Direction.ToString();
                }
            }
                
            Settings.Default.Save();
        }
        catch (Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }

    /// <summary>
    /// As an async void command handler, nothing can observe its task, so exceptions from FlashLeds
    /// must be caught inside it.
    /// </summary>
    private async void FlashContainerLed()
    {
        try
        {
            var currentContainer = this.CurrentItem;
            if (currentContainer != null)
            {
                // trigger led flash async and wait for it
                await currentContainer.FlashLeds();
            }
        }
        catch (Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }

    private void RenameContainer()
    {
        try
        {
            var currentContainer = this.CurrentItem;
            if (currentContainer != null)
            {
                // The dialog starts with the current name and is modal over the main window.
                var dialog = new RenameContainerDialog
                {
                    Owner = Application.Current.MainWindow,
                    ContainerName = currentContainer.Name
                };

                var result = dialog.ShowDialog();
                // ShowDialog returns a nullable bool. Null counts as cancel, and only a confirmed
                // dialog renames the container.
                if (result.GetValueOrDefault())
                {
                    currentContainer.Rename(dialog.ContainerName);
                }
            }
        }
        catch (Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }

    private ObservableCollection<ContainerViewModel> CollectContainers()
    {
        // Builds a fresh collection of new wrappers from the LicenseContainers lists selected by
        // the three flags. If reading a list throws, the exception is logged and whatever was
        // collected so far is returned.
        var result = new ObservableCollection<ContainerViewModel>();

        try
        {
            if (this.ShowOnlyStandardLicenseContainers)
            {
                // extract all local containers without the ones connected to torneTec hardware
                foreach (CmContainer dongle in LicenseContainers.Instance.LocalTornetecDongles)
                {
                    result.Add(new ContainerViewModel(dongle));
                }

                foreach (CmContainer container in LicenseContainers.Instance.LocalTornetecAct)
                {
                    result.Add(new ContainerViewModel(container));
                }

                foreach (CmContainer container in LicenseContainers.Instance.LocalBorrowContainers)
                {
                    result.Add(new ContainerViewModel(container));
                }
            
                // In both modes, LAN lists are added only when the view is not limited to local
                // containers.
                if (!this.ShowLocalContainersOnly)
                {
                    // extract all LAN containers without the ones connected to torneTec hardware
                    foreach (CmContainer dongle in LicenseContainers.Instance.LanTornetecDongles)
                    {
                        result.Add(new ContainerViewModel(dongle));
                    }

                    foreach (CmContainer container in LicenseContainers.Instance.LanTornetecAct)
                    {
                        result.Add(new ContainerViewModel(container));
                    }

                    foreach (CmContainer container in LicenseContainers.Instance.LanBorrowContainers)
                    {
                        result.Add(new ContainerViewModel(container));
                    }
                }
            }
            else
            {
                // all except the ones connected to torneTec hardware
                foreach (CmContainer container in LicenseContainers.Instance.AllLocalContainers)
                {
                    result.Add(new ContainerViewModel(container));
                }

                if (!this.ShowLocalContainersOnly)
                {
                    foreach (CmContainer container in LicenseContainers.Instance.AllLanContainers)
                    {
                        result.Add(new ContainerViewModel(container));
                    }
                }
            }

            // In either mode, hardware containers and their borrow containers are appended
            // independently of the local/LAN flag.
            if (this.ShowContainersOnTornetecHardware)
            {
                foreach (CmContainer container in LicenseContainers.Instance.AllTornetecHardwareContainers)
                {
                    result.Add(new ContainerViewModel(container));
                }
                
                foreach (CmContainer container in LicenseContainers.Instance.TornetecHardwareBorrowContainers)
                {
                    result.Add(new ContainerViewModel(container));
                }
            }
        }
        catch (Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }

        return result;
    }

    private void UpdateInnerCollection()
    {
        // Every rebuild wraps the containers in new ContainerViewModel objects. IsSelected,
        // IsChecked and AssociatedTickets set on the old wrappers are therefore not carried over.
        this.innerCollection.Clear();
        this.innerCollection.AddRange(this.CollectContainers());
    }

    private void ContainersCurrentChanged(object sender, EventArgs e)
    {
        // An empty property name refreshes every binding, including the Enabled flags that depend
        // on CurrentItem.
        this.OnPropertyChanged(string.Empty);
    }

    private void UpdateFirmware()
    {
        var currentContainer = this.CurrentItem;
        currentContainer?.PerformFirmwareUpdate();
    }

    private void DeleteContainer()
    {
        var currentContainer = this.CurrentItem;
        // CanBeDeleted is checked here as well as inside Delete.
        if (currentContainer is { CanBeDeleted: true })
        {
            currentContainer.Delete();
        }
    }

    private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
    {
        // Which property changed is ignored; any change triggers a full rebuild.
        this.UpdateInnerCollection();
    }

    private void RescanContainers()
    {
        // The list is emptied at once and is refilled only through
        // LicenseContainersOnPropertyChanged, not by this method. Local-only mode rescans local
        // containers, plus hardware containers when they are shown; otherwise everything is
        // rescanned.
        this.innerCollection.Clear();

        if (this.ShowLocalContainersOnly)
        {
            LicenseContainers.Instance.Refresh(CmContainerLocation.Local);

            if (this.ShowContainersOnTornetecHardware)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.torneTecHardware);
            }
        }
        else
        {
            LicenseContainers.Instance.RefreshAll();
        }
    }

    private void ConfigureContainerVisibility()
    {
        try
        {
            // The dialog edits ContainerVisibility directly through its DataContext; its result is
            // not used.
            ConfigureBooleanPropertiesDialog dialog = new ConfigureBooleanPropertiesDialog
            {
                DataContext = this.ContainerVisibility
            };
            dialog.ShowDialog();
        }
        catch (Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }

    private void ConfigureGrouping(string grouping)
    {
        try
        {
            // Precondition: callers assign currentGrouping before calling, because the "None" test
            // reads that field rather than the parameter.
            if (this.SupportedGroupings.Contains(grouping))
            {
                var groupDescriptions = this.Containers.GroupDescriptions;
                if (groupDescriptions != null)
                {
                    groupDescriptions.Clear();
                    if (this.currentGrouping != "None")
                    {
                        groupDescriptions.Add(new PropertyGroupDescription(grouping));
                    }
                }
            }
        }
        catch (Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }

    private void ConfigureSorting(string sortingProperty, bool allowToggle)
    {
        try
        {
            // A ConfigureSorting extension method updates the sort descriptions, receiving the
            // previous sort property and the grouping. Only a property other than the grouping
            // becomes the remembered sort, so clicking the grouped column does not discard the
            // secondary sort.
            this.Containers.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, this.currentSorting, this.currentGrouping);

            // no current grouping used for sorting, so apply it
            if (sortingProperty != this.currentGrouping)
            {
                this.currentSorting = sortingProperty;
            }

            // persist the current settings
            this.SaveSettings();
            
            this.OnPropertyChanged("Sorting");
        }
        catch (Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }

    private void ConfigureSorting(DataGridSortingEventArgs args)
    {
        try
        {
            // The clicked column's SortMemberPath names the property. Toggling is allowed here,
            // unlike when the grouping changes.
            string sortingProperty = args.Column.SortMemberPath;
            this.ConfigureSorting(sortingProperty, true);
            // mark it was handled
            args.Handled = true;
        }
        catch (Exception exc)
        {
            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, exc);
        }
    }
        
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
