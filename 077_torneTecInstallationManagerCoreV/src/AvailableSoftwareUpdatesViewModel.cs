/*
 * Drives a WPF page that lists installations with available software updates, fetches them in a
 * background operation and offers commands to install them, configure alerts and choose where
 * update information comes from. The source is either the local system or an XML configuration
 * file, each with its own lazily built and cached InstallationsConfiguration.
 * CheckForSoftwareUpdates reads the cache that matches BaseConfigurationSourceType and refills
 * innerCollection, which the Installations view exposes with grouping and sorting. Grouping and
 * sorting are restored by LoadSettings and written back on each sort change, while source type and
 * file path are persisted through UpdateManagerAlerts.Instance. Installing is offered only for the
 * local-system source, and starting it shuts the application down.
 */
using torneTec.InstallationManager.Core.Misc;
using torneTec.InstallationManager.Core.Properties;
using torneTec.InstallationManager.Core.Utils;
using torneTec.InstallationManager.Core.ViewModels.Configuration;
using torneTec.InstallationManager.Core.Views;
using torneTec.InstallationManager.Types;
using torneTec.InstallationManager.UpdateManager;
using torneTec.InstallationManager.Utils;
using torneTec.SessionManager;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.UpdateManager;
using Microsoft.Win32;
using Prism.Commands;
using Prism.Mvvm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;


namespace torneTec.InstallationManager.Core.ViewModels
{
    /// <summary>
    /// ViewModel for the available software updates page of the Installation Manager.
    /// </summary>
    public class AvailableSoftwareUpdatesViewModel : INotifyPropertyChanged, IActiveAware
    {
        #region members

        /// <summary>
        /// Backing list of the rows shown; it is the source of the installations view, so it is
        /// cleared and refilled in place rather than replaced, which keeps the view and its
        /// grouping and sorting attached.
        /// </summary>
        private readonly ObservableCollection<InstallationConfigurationViewModel> innerCollection;
        /// <summary>
        /// View over innerCollection that carries the current item, group descriptions and sort
        /// descriptions bound to the data grid.
        /// </summary>
        private readonly ListCollectionView installations;
        /// <summary>
        /// Allowed grouping names; apart from "None" each is used as a property path on the row
        /// view models when a group description is built.
        /// </summary>
        private readonly List<string> supportedGroupings;

        /// <summary>
        /// Active grouping name; ConfigureGrouping reads this field rather than its argument, so
        /// callers assign it first.
        /// </summary>
        private string currentGrouping;
        /// <summary>
        /// Last sort property that is not the grouping property; stays null until a sort is loaded
        /// or chosen.
        /// </summary>
        private string currentSorting;

        /// <summary>
        /// Cache for the file source; null means it still has to be loaded, and
        /// CheckForSoftwareUpdates(true) drops it.
        /// </summary>
        private InstallationsConfiguration baseConfigurationForFile;
        /// <summary>
        /// Cache for the local-system source; null means it still has to be built, and it is
        /// dropped after a recheck or a single-installation install.
        /// </summary>
        private InstallationsConfiguration baseConfigurationForLocalInstallations;
        /// <summary>
        /// Which cache CheckForSoftwareUpdates reads; installing is possible only while this is
        /// LocalSystem.
        /// </summary>
        private ConfigurationSourceType baseConfigurationSourceType;
        private string baseConfigurationFilePath;

        /// <summary>
        /// Guard value for IsActive so that activation work runs only on a real change.
        /// </summary>
        private bool isActive;
        /// <summary>
        /// Set when a check failed with a network error; while set, checks that need the internet
        /// are skipped until CheckForUpdatesCommand clears it.
        /// </summary>
        private bool internetConnectionFailed;
        /// <summary>
        /// DateTime.MinValue means no lower boundary is defined, as LowerBoundaryDefined tests.
        /// </summary>
        private DateTime lowerBoundary;

        #endregion


        #region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AvailableSoftwareUpdatesViewModel"/> class.
        /// </summary>
        public AvailableSoftwareUpdatesViewModel()
        {
            // Selection changes are routed here only to raise change notifications; the event
            // arguments are not read.
            UpdateInstallationSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(UpdateInstallationSelection);
            SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(ConfigureSorting);

            // A manual check is the only place that clears the network-failure flag, so after a
            // failed connection automatic checks stay suppressed until the user asks again.
            CheckForUpdatesCommand = new DelegateCommand(() =>
            {
                this.internetConnectionFailed = false;
                // The parameterless overload drops both cached configurations, so a manual check
                // always fetches fresh data.
                this.CheckForSoftwareUpdates();
            });

            // ObservesCanExecute makes Prism re-query CanExecute whenever a PropertyChanged for
            // this property name is raised, which UpdateInstallationSelection does.
            InstallForSelectedInstallationCommand
                = new DelegateCommand(InstallUpdatesForSelectedInstallation)
                    .ObservesCanExecute(() => IsInstallForSelectedInstallationPossible);

            // Re-evaluated when UpdateInnerCollection raises the change notification for
            // IsInstallForAllInstallationsPossible.
            InstallForAllInstallationsCommand
                = new DelegateCommand(InstallUpdatesForAllInstallations)
                    .ObservesCanExecute(() => IsInstallForAllInstallationsPossible);

            ConfigureNotificationsCommand
                = new DelegateCommand(ConfigureNotifications);

            // The typed path goes through the property setter, so it is loaded and validated the
            // same way as a browsed file.
            EnterFilePathCommand = new DelegateCommand<string>(filePath => BaseConfigurationFilePath = filePath);
            BrowseBaseConfigurationFilePathCommand
                = new DelegateCommand(BrowseConfigurationFile);

            // The field is assigned directly, so the setter's file loading, persisting and update
            // check do not run during construction.
            this.baseConfigurationFilePath = UpdateManagerAlerts.Instance.CustomInstallationsConfigurationPath;

            // Assigning the field instead of the property skips the path check and the automatic
            // update check that the setter would trigger.
            if (UpdateManagerAlerts.Instance.UseCustomInstallationsConfigurationPath)
            {
                this.baseConfigurationSourceType = ConfigurationSourceType.ConfigurationFile;
            }

            innerCollection = new ObservableCollection<InstallationConfigurationViewModel>();

            // The collection is still empty here, so the current item is only positioned once
            // UpdateInnerCollection has filled it.
            installations = new ListCollectionView(innerCollection);
            if (!installations.IsEmpty)
            {
                installations.MoveCurrentToPosition(0);
            }

            supportedGroupings = new List<string>() { "None", "Type", "Release" };

            // Default used when the stored settings name no supported grouping; LoadSettings may
            // replace it.
            currentGrouping = "None";

            // Runs last because it needs the installations view and the supported groupings
            // created above.
            LoadSettings();
        }
        #endregion


        #region properties, indexers
        /// <summary>
        /// Gets the name of the viewmodel .
        /// </summary>
        public string Title
        {
            get { return "Software Updates"; }
        }

        /// <summary>
        /// Gets the visibility of the GroupItem. On this page, this is always <see cref="Visibility.Visible"/>.
        /// </summary>
        public Visibility CustomTabItemHeaderVisibility
        {
            get { return Visibility.Visible; }
        }

        /// <summary>
        /// Gets the visibility of the Normal TabItem. On this page, the tab item is not
        /// inside the maintab control, so this is always <see cref="Visibility.Collapsed"/>.
        /// </summary>
        public Visibility DefaultTabItemHeaderVisibility
        {
            get { return Visibility.Collapsed; }
        }

        /// <summary>
        /// Gets the long description for this page.
        /// </summary>
        public string LongDescription
        {
            get { return Resources.AvailableSoftwareUpdatesViewModel_LongDescription; }
        }

        /// <summary>
        /// Gets the long description.
        /// </summary>
        public string LongDescriptionAvailableUpdates
        {
            get { return "Displays information about available software updates for the selected installation."; }
        }

        /// <summary>
        /// Gets the installations in the order as they were added to the collection
        /// and allows to select different items to act as the current item.
        /// </summary>
        public ICollectionView Installations
        {
            get { return installations; }
        }

        /// <summary>
        /// Gets the command that is associated to the SelectionChanged event of the data grid.
        /// </summary>
        public ICommand UpdateInstallationSelectionCommand { get; }

        /// <summary>
        /// Gets the command that is associated to the Sorting event of the data grid.
        /// </summary>
        public ICommand SortingCommand { get; }

        /// <summary>
        /// Gets the current <see cref="InstallationConfigurationViewModel"/>.
        /// </summary>
        public InstallationConfigurationViewModel CurrentInstallation
        {
            get
            {
                // Null when the view has no current item, for example while the list is empty;
                // IsInstallPossible skips null entries.
                return Installations.CurrentItem as InstallationConfigurationViewModel;
            }
        }

        /// <summary>
        /// Gets the strings that represent the grouping option this page supports.
        /// </summary>
        public List<string> SupportedGroupings
        {
            get { return supportedGroupings; }
        }

        /// <summary>
        /// Gets or sets the <see cref="string"/> that represents the grouping of the installations.
        /// Grouping by 'None' means no grouping at all. Values that are not included in the
        /// <see cref="SupportedGroupings"/> property are ignored.
        /// </summary>
        public string CurrentGrouping
        {
            get { return currentGrouping; }
            set
            {
                // Unsupported values are dropped silently and raise no change notification.
                if (SupportedGroupings.Contains(value))
                {
                    currentGrouping = value;
                    // Grouping is rebuilt first so that the re-applied sort below sees the new
                    // grouping name.
                    ConfigureGrouping(value);
                    // Re-applies the remembered sort against the new grouping without toggling its
                    // direction, and saves the settings through ConfigureSorting.
                    ConfigureSorting(currentSorting, false);

                    OnPropertyChanged("CurrentGrouping");
                }
            }
        }

        /// <summary>
        /// Gets the command that is used to check for software updates.
        /// </summary>
        public ICommand CheckForUpdatesCommand { get; }

        /// <summary>
        /// Gets the command that is used to configure notifications about available software updates.
        /// </summary>
        public ICommand ConfigureNotificationsCommand { get; }

        /// <summary>
        /// Gets the command that is used to install available software updates for the selected installation.
        /// </summary>
        public ICommand InstallForSelectedInstallationCommand { get; }

        /// <summary>
        /// Gets the command that is used to install available software updates for all installations.
        /// </summary>
        public ICommand InstallForAllInstallationsCommand { get; }

        /// <summary>
        /// Gets the command that is used to enter a file path.
        /// </summary>
        public ICommand EnterFilePathCommand { get; }

        /// <summary>
        /// Gets the command that is used to browse a file path for the base configuration.
        /// </summary>
        public ICommand BrowseBaseConfigurationFilePathCommand { get; }

        /// <summary>
        /// Gets or sets the path to a configuration file that is used as base to search for available maintenance
        /// extensions (.msi).
        /// It there's no file given, <see cref="BaseConfigurationSourceType"/> is set to
        /// <see cref="ConfigurationSourceType.LocalSystem"/>.
        /// </summary>
        public string BaseConfigurationFilePath
        {
            get
            {
                return baseConfigurationFilePath;
            }

            set
            {
                try
                {
                    // Clearing the path also switches the source back to the local system, which
                    // triggers a check if the source was a file before.
                    if (string.IsNullOrEmpty(value))
                    {
                        baseConfigurationFilePath = null;
                        BaseConfigurationSourceType = ConfigurationSourceType.LocalSystem;
                    }
                    else
                    {

                        // Loading comes before anything is stored, so a file that fails to load
                        // leaves the previous path and the saved settings unchanged.
                        baseConfigurationForFile = SessionManager.Configuration.InstallationsConfiguration.LoadFromFile(value);

                        baseConfigurationFilePath = value;
                        UpdateManagerAlerts.Instance.CustomInstallationsConfigurationPath = value;
                        UpdateManagerAlerts.Instance.SaveSettings();

                        // This drops both caches, so the configuration loaded just above is
                        // discarded and the file is read again through BaseConfigurationForFile;
                        // the check is also skipped while an earlier network failure is still
                        // recorded and the check needs the internet.
                        CheckForSoftwareUpdates();
                    }
                }
                catch (Exception e)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(BaseConfigurationFilePath));
                    UserInteraction.ShowMessageBox($"The following error occurred when trying to load file '{value}'.: {e.Message}",
                        "Error occurred", MessageBoxButton.OK, MessageBoxImage.Error);
                }

                // Raised even after a failure so a bound text box shows the stored path again
                // instead of the rejected input.
                OnPropertyChanged(nameof(BaseConfigurationFilePath));
            }
        }

        /// <summary>
        /// Gets or sets a value that specifies if the base configuration to search for updates is the local system
        /// or a configuration file.
        /// </summary>
        public ConfigurationSourceType BaseConfigurationSourceType
        {
            get { return baseConfigurationSourceType; }
            set
            {
                // Assigning the same value does nothing, so no check runs and nothing is saved.
                if (value != baseConfigurationSourceType)
                {
                    // Switching to the file source is refused while no path is set; for example,
                    // choosing ConfigurationFile with an empty path leaves LocalSystem in place
                    // and raises no notification.
                    if (value != ConfigurationSourceType.ConfigurationFile
                        || !string.IsNullOrEmpty(BaseConfigurationFilePath))
                    {
                        baseConfigurationSourceType = value;
                        OnPropertyChanged(nameof(BaseConfigurationSourceType));

                        // False keeps both caches, so switching back and forth between sources
                        // reuses data that was already loaded.
                        CheckForSoftwareUpdates(false);

                        // Persists the choice so the next session starts with the same source, as
                        // read in the constructor.
                        UpdateManagerAlerts.Instance.UseCustomInstallationsConfigurationPath = baseConfigurationSourceType == ConfigurationSourceType.ConfigurationFile;
                        UpdateManagerAlerts.Instance.SaveSettings();
                    }
                }
            }
        }

        /// <summary>
        /// Lazily yields the configuration for the file source; an empty path resets the cache to
        /// null, and a missing cache is created from the file.
        /// </summary>
        private InstallationsConfiguration BaseConfigurationForFile
        {
            get
            {
                // The path is tested on every read, so clearing it also empties the cache.
                if (string.IsNullOrEmpty(BaseConfigurationFilePath))
                {
                    baseConfigurationForFile = null;
                }
                else if (baseConfigurationForFile == null)
                {
                    baseConfigurationForFile = InfoProvider.CreateInstallationsConfigurationForFile(BaseConfigurationFilePath);
                }
                else if (!baseConfigurationForFile.AvailableMaintenanceExtensionsSpecified)
                {
                    // When baseConfigurationForFile was created by using LoadFromFile (FileBasedDownloadProvider),
                    // AvailableMaintenanceExtensionsSpecified is not set even if available maintenance extensions
                    // are specified in file.
                    // (Only AvailableUpdatesSpecified is set, but this is not relevant here.)
                    InfoProvider.AppendToInstallationsConfiguration(baseConfigurationForFile);
                }

                return baseConfigurationForFile;
            }
        }

        /// <summary>
        /// Builds the local-system configuration on first use and keeps it until a caller sets the
        /// field back to null.
        /// </summary>
        private InstallationsConfiguration BaseConfigurationForLocalInstallations
        {
            get
            {
                if (baseConfigurationForLocalInstallations == null)
                {
                    baseConfigurationForLocalInstallations = InfoProvider.CreateInstallationsConfigurationForLocalSystem();
                }

                return baseConfigurationForLocalInstallations;
            }
        }

        #endregion
        /// <summary>
        /// Allows you to indicate to the implementing class that it is now active (and can do heavier duty tasks).
        /// </summary>
        public bool IsActive
        {
            get => isActive;
            set
            {
                try
                {
                    if (isActive != value)
                    {
                        isActive = value;

                        // This class is in an tabcontrol so if IsActive false all controls are hidden.
                        // When becomes true we have a page which is displayed and the user could interact
                        // with the content.

                        if (isActive)
                        {
                            // The permission question is asked once, on the first activation; the
                            // flag is cleared right after so later activations skip it.
                            if (UpdateManagerAlerts.Instance.AskUserToEnableAlert)
                            {
                                // Only a Yes answer enables alerts; No stores false.
                                UpdateManagerAlerts.Instance.AlertEnabled = UserInteraction.ShowMessageBox(
                                    string.Format(Resources.AvailableSoftwareUpdatesViewModel_Dialog_AllowInternetAccess_Message, InfoProvider.TornetecServerUrl),
                                    Resources.AvailableSoftwareUpdatesViewModel_Dialog_AllowInternetAccess_Caption,
                                    MessageBoxButton.YesNo,
                                    MessageBoxImage.Question) == MessageBoxResult.Yes;

                                UpdateManagerAlerts.Instance.AskUserToEnableAlert = false;

                                UserInteraction.ShowMessageBox(Resources.AvailableSoftwareUpdatesViewModel_Dialog_Hint_AllowInternetAccess_Message,
                                    Resources.AvailableSoftwareUpdatesViewModel_Dialog_Hint_AllowInternetAccess_Caption,
                                    MessageBoxButton.OK, MessageBoxImage.Information);
                            }

                            // Checks automatically only when alerts are enabled and the cache for
                            // the selected source has not been loaded yet, so later activations
                            // reuse the shown results instead of querying again.
                            if (UpdateManagerAlerts.Instance.AlertEnabled
                                && ((BaseConfigurationSourceType == ConfigurationSourceType.LocalSystem
                                && baseConfigurationForLocalInstallations == null)
                                || (BaseConfigurationSourceType == ConfigurationSourceType.ConfigurationFile
                                && baseConfigurationForFile == null)))
                            {
                                CheckForSoftwareUpdates(false);
                            }
                        }

                        // If any step above throws, isActive already holds the new value but this
                        // event is not raised, because the exception is caught below.
                        IsActiveChanged?.Invoke(this, EventArgs.Empty);
                    }

                }
                catch (Exception e)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(IsActive));
                }
            }
        }

        /// <summary>
        /// Gets the release date after which installations are considered for available updates.
        /// </summary>
        public DateTime LowerBoundary
        {
            get { return lowerBoundary; }
            private set
            {
                // The dependent properties derive their values from this field, so each gets its
                // own change notification.
                lowerBoundary = value;
                OnPropertyChanged(nameof(LowerBoundary));
                OnPropertyChanged(nameof(LowerBoundaryDefined));
                OnPropertyChanged(nameof(LowerBoundaryHelpText));
            }
        }

        /// <summary>
        /// Gets <code>true</code> if <see cref="LowerBoundary"/> is defined.
        /// </summary>
        public bool LowerBoundaryDefined
        {
            get { return lowerBoundary != DateTime.MinValue; }
        }

        /// <summary>
        /// Gets a help text for the control that allows to define the lower boundary.
        /// </summary>
        public string LowerBoundaryHelpText
        {
            // With no boundary defined, this shows the short date form of DateTime.MinValue; views
            // can hide it through LowerBoundaryDefined.
            get { return "Only updates for installations of torneTec software released after " + LowerBoundary.ToShortDateString() + " are displayed."; }

        }

        #region properties for commands
        private bool IsInstallForSelectedInstallationPossible
        {
            get
            {
                // The current item is wrapped in a one-element list so the same test serves both
                // commands; a null current item yields false.
                return IsInstallPossible(new List<InstallationConfigurationViewModel>() { CurrentInstallation });
            }
        }

        private bool IsInstallForAllInstallationsPossible
        {
            get
            {
                return IsInstallPossible(innerCollection);
            }
        }

        #endregion
        #region events
        /// <summary>
        /// Event raised when a property of this class was changed and notifies the
        /// registered handlers about this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Indicates that <see cref="IsActive"/> was changed.
        /// </summary>
        public event EventHandler IsActiveChanged;
        #endregion
        #region methods

        /// <summary>
        /// True only when installing is allowed by the settings, the source is the local system,
        /// the user has admin and write rights, no reboot is pending, and at least one non-null
        /// target has updates that HasUpdatesWithoutSms accepts. For example, with the file source
        /// selected this returns false even when every row lists updates.
        /// </summary>
        private bool IsInstallPossible(IEnumerable<InstallationConfigurationViewModel> targetInstallations)
        {
            if (ApplicationSettings.AllowInstallSoftwareUpdates
                && BaseConfigurationSourceType == ConfigurationSourceType.LocalSystem
                && PreconditionRequest.Instance.HasUserAdminRights
                && !PreconditionRequest.Instance.IsSystemRebootRequired
                && PreconditionRequest.Instance.HasGeneralWriteAccessRight)
            {
                foreach (InstallationConfigurationViewModel installation in targetInstallations)
                {
                    if (installation != null && installation.AvailableSoftwareUpdates.HasUpdatesWithoutSms())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void InstallUpdatesForAllInstallations()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(InstallUpdatesForAllInstallations));
                // Nothing is asked or installed unless this check of running programs returns
                // true.
                if (UserInteraction.CheckForRunningPrograms())
                {
                    if (UserInteraction.ShowMessageBox("Do you really want to install the available software updates for all torneTec installations?",
                        "Install Software Updates?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // AvailableUpdatesViewModel.RemounteUpdatesWithSms is not called here, because base configuration
                        // is directly created using InfoProvider.CreateInstallationsConfigurationForLocalSystem.
                        DoInstallUpdates(BaseConfigurationForLocalInstallations.RemoveUpdatesWithSms());
                    }
                }
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(InstallUpdatesForAllInstallations));
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(InstallUpdatesForAllInstallations));
            }
        }

        private void InstallUpdatesForSelectedInstallation()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(InstallUpdatesForSelectedInstallation));
                if (UserInteraction.CheckForRunningPrograms())
                {
                    if (UserInteraction.ShowMessageBox("Do you really want to install available software updates for the selected torneTec installation?",
                        "Install Software Updates?", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        // AvailableUpdatesViewModel.RemounteUpdatesWithSms is not called here, because base configuration
                        // is directly created using InfoProvider.CreateInstallationsConfigurationForLocalSystem.

                        List<InstallationConfigurationInfo> baseInstallations = new List<InstallationConfigurationInfo>()
                        {
                            CurrentInstallation.WrappedItem
                        };

                        // This changes the cached local configuration itself, which is why it is
                        // thrown away after the install attempt below.
                        BaseConfigurationForLocalInstallations.RemoveUnnecessarySoftwareUpdates(baseInstallations);

                        DoInstallUpdates(BaseConfigurationForLocalInstallations.RemoveUpdatesWithSms());

                        // The application is still running here, so the narrowed configuration is
                        // dropped and the list is built again from the whole local system.
                        baseConfigurationForLocalInstallations = null;
                        // False is passed because the local cache was already reset just above and
                        // the file cache is not affected.
                        CheckForSoftwareUpdates(false);
                    }
                }
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(InstallUpdatesForSelectedInstallation));
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(InstallUpdatesForSelectedInstallation));
            }
        }


        /// <summary>
        /// Starts the installation for the given configuration after an OK/Cancel confirmation and
        /// then shuts the application down; Cancel returns without installing.
        /// </summary>
        private void DoInstallUpdates(InstallationsConfiguration configuration)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(DoInstallUpdates));

            if (UserInteraction.ShowMessageBox("Installation Manager will now close.",
                    "Start Installation Process", MessageBoxButton.OKCancel, MessageBoxImage.Information) == MessageBoxResult.OK)
            {
                try
                {
                    // Shutdown is reached only when starting the installation did not throw; on
                    // failure the error is shown and the application stays open.
                    configuration.DoInstallUpdates();
                    Application.Current.Shutdown();
                }
                catch (Exception e)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(DoInstallUpdates));
                    UserInteraction.ShowMessageBox($"Failed to start installation process.\nDetails: {e.Message}",
                        "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(DoInstallUpdates));
        }

        /// <summary>
        /// Replaces all group descriptions with a single PropertyGroupDescription for the given
        /// name, or with none for "None". The "None" test reads currentGrouping, so it must already
        /// hold the new name.
        /// </summary>
        private void ConfigureGrouping(string grouping)
        {
            try
            {
                if (SupportedGroupings.Contains(grouping))
                {
                    ObservableCollection<GroupDescription> groupDescriptions = Installations.GroupDescriptions;

                    if (groupDescriptions != null)
                    {
                        groupDescriptions.Clear();
                        if (currentGrouping != "None")
                        {
                            // The grouping name doubles as the property path; for example,
                            // "Release" groups rows by their Release property.
                            groupDescriptions.Add(new PropertyGroupDescription(grouping));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(ConfigureGrouping));
            }
        }

        /// <summary>
        /// Applies a sort through the SortDescriptions extension, which is given the previous sort
        /// and the grouping, then remembers the sort property and persists the settings.
        /// allowToggle is true for grid header clicks and false when an existing sort is re-applied
        /// after a grouping change.
        /// </summary>
        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                // The previous sort and grouping are passed before currentSorting is updated, so
                // the extension still sees the old sort property.
                Installations.SortDescriptions.ConfigureSorting(sortingProperty, allowToggle, currentSorting, currentGrouping);

                // Do not cache group names:
                if (sortingProperty != currentGrouping)
                {
                    currentSorting = sortingProperty;
                }

                SaveSettings();
                // Notifies under the name "Sorting" even though no property of that name is
                // declared here.
                OnPropertyChanged("Sorting");
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// Refreshes the bound current installation and the can-execute state of the
        /// selected-install command after the grid selection changes.
        /// </summary>
        private void UpdateInstallationSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            OnPropertyChanged(nameof(CurrentInstallation));
            OnPropertyChanged(nameof(IsInstallForSelectedInstallationPossible));
        }

        /// <summary>
        /// Handles the grid's Sorting event by applying the sort to the view itself.
        /// </summary>
        private void ConfigureSorting(DataGridSortingEventArgs args)
        {
            try
            {
                string sortingProperty = args.Column.SortMemberPath;

                ConfigureSorting(sortingProperty, true);

                // Marking the event handled stops the DataGrid from applying its own sort on top;
                // if an exception occurs before this line, the grid sorts as usual.
                args.Handled = true;
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// Clears the list and starts a background operation that picks the cached configuration
        /// for the current source; its completion handler fills the list and the lower boundary.
        /// With recreateBaseConfigurations true both caches are dropped first, so the getters
        /// reload them inside the background work.
        /// </summary>
        private void CheckForSoftwareUpdates(bool recreateBaseConfigurations)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(CheckForSoftwareUpdates));

                //if using internet access and not using custom Installations Configuration is not possible, because it requires internet
                if (this.internetConnectionFailed == true && InfoProvider.CheckForSoftwareUpdatesRequiresInternet)
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "Method does nothing because a former internet connection failed.", nameof(CheckForSoftwareUpdates));
                }
                else
                {
                    // Emptied at once so the grid shows no stale rows while the background
                    // operation runs.
                    innerCollection.Clear();

                    if (recreateBaseConfigurations)
                    {
                        baseConfigurationForLocalInstallations = null;
                        baseConfigurationForFile = null;
                    }

                    BackgroundOperationLauncher.Instance.StartOperation("Checking for software updates ...", true, true,
                        (_, args) => {
                            // The lazy getters run inside the work delegate, so creating or
                            // loading a configuration happens during the background operation
                            // rather than in the caller.
                            args.Result = BaseConfigurationSourceType == ConfigurationSourceType.LocalSystem
                                ? BaseConfigurationForLocalInstallations
                                : (InstallationsConfiguration)BaseConfigurationForFile;
                        },
                        null,
                        (_, args) =>
                        {
                            try
                            {
                                // when CheckForSoftwareUpdates is finished -> RunWorkerCompleted will be fired.
                                // when these lines will be executed, awaiting further update information might be finished.

                                InstallationsConfiguration baseConfiguration = (InstallationsConfiguration)args.Result;
                                // The boundary is taken from the result's maintenance extension
                                // data before the list is filled.
                                LowerBoundary = baseConfiguration.AvailableMaintenanceExtensions.LowerBoundary;
                                UpdateInnerCollection(baseConfiguration);

                                if (Installations.IsEmpty)
                                {
                                    // Shown after every completed check that leaves the list
                                    // empty, including automatic checks on activation or source
                                    // change.
                                    UserInteraction.ShowMessageBox("There are currently no software updates available",
                                        "No updates available", MessageBoxButton.OK, MessageBoxImage.Information);
                                }

                                // updates the recently update information for this update alert
                                UpdateManagerAlerts.Instance.UpdateRecentAlert();
                            }
                            catch(Exception e)
                            {
                                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(CheckForSoftwareUpdates));
                                Exception exceptionToDisplay = e;

                                // Only one level of inner exception is unwrapped, so a network
                                // error nested deeper is not recognized below.
                                if (e.InnerException != null)
                                {
                                    exceptionToDisplay = e.InnerException;
                                }

                                if (exceptionToDisplay is WebException || exceptionToDisplay is SocketException)
                                {
                                    // Recording the failure suppresses later automatic checks that
                                    // need the internet until the user starts a check by command.
                                    this.internetConnectionFailed = true;
                                }

                                UserInteraction.ShowMessageBox("An error occurred while trying to get information about available software updates:" + Environment.NewLine
                                    + $"'{exceptionToDisplay.Message}'",
                                        "Error: Could not get info about software updates",
                                        MessageBoxButton.OK, MessageBoxImage.Error);
                            }
                        },
                        null);
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(CheckForSoftwareUpdates));
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(CheckForSoftwareUpdates));
            }
        }

        /// <summary>
        /// Convenience overload used by the command and the file-path setter; it always drops both
        /// caches.
        /// </summary>
        private void CheckForSoftwareUpdates()
        {
            CheckForSoftwareUpdates(true);
        }

        /// <summary>
        /// Rebuilds the rows from a configuration: it is wrapped in an
        /// InstallationsConfigurationViewModel together with its source file name, and only
        /// installations with at least one available update are kept. A null configuration leaves
        /// the list empty and raises no notification.
        /// </summary>
        private void UpdateInnerCollection(InstallationsConfiguration newInstallationsConfiguration)
        {
            // Cleared again because this runs in the completion handler, after the list was
            // emptied when the check started.
            innerCollection.Clear();

            if (newInstallationsConfiguration != null)
            {
                InstallationsConfigurationViewModel newInstallationsConfigurationViewModel = new InstallationsConfigurationViewModel(newInstallationsConfiguration,
                    newInstallationsConfiguration.SourceFileName);

                List<InstallationConfigurationViewModel> availableSoftwareUpdates
                    = newInstallationsConfigurationViewModel.Installations.Where(installation => installation.AvailableSoftwareUpdates.Any())
                    .ToList();

                innerCollection.AddRange(availableSoftwareUpdates);

                if (!Installations.IsEmpty)
                {
                    // Selecting the first row gives CurrentInstallation a value, so the
                    // selected-install command can be evaluated without a click.
                    Installations.MoveCurrentToPosition(0);
                }

                // Lets the install-all command re-query its can-execute state for the new rows.
                OnPropertyChanged(nameof(IsInstallForAllInstallationsPossible));
            }

        }

        private void ConfigureNotifications()
        {
            try
            {
                // The dialog edits UpdateManagerAlerts.Instance directly, so changes take effect
                // while it is open and are only persisted or reverted afterwards.
                ConfigureSoftwareUpdateAlertsDialog dialog
                    = new ConfigureSoftwareUpdateAlertsDialog
                    {
                        Owner = Application.Current.MainWindow,

                        // binding paths inside dialog data template are based on UpdateManagerAlerts.Instance
                        DataContext = UpdateManagerAlerts.Instance,
                    };

                bool? dialogResult = dialog.ShowDialog();

                // A null result counts as false, so closing the dialog without confirming reloads
                // the stored settings and discards the edits.
                if (dialogResult.GetValueOrDefault())
                {
                    UpdateManagerAlerts.Instance.SaveSettings();
                }
                else
                {
                    UpdateManagerAlerts.Instance.LoadSettings();
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(ConfigureNotifications));
            }
        }

        private void BrowseConfigurationFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();

            openFileDialog.Filter = "xml files (*.xml)|*.xml";
            openFileDialog.RestoreDirectory = true;

            // Only a confirmed choice is used; a cancelled dialog leaves the current path
            // untouched.
            bool? dialogResult = openFileDialog.ShowDialog();

            if (dialogResult.GetValueOrDefault())
            {
                // Assigning the property loads and validates the file, persists the path and
                // starts a check.
                BaseConfigurationFilePath = openFileDialog.FileName;
            }
        }

        /// <summary>
        /// Restores grouping and sorting from the user settings: the grouping sort goes in first so
        /// it stays the primary key, and a remembered column sort follows as the secondary key. An
        /// unparsable direction falls back to Ascending. For example, GroupSortName "Type" with
        /// direction "descending" and SortName "Release" with no direction gives Type descending,
        /// then Release ascending.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                // Cleared first so loading does not stack on top of earlier sort descriptions.
                Installations.SortDescriptions.Clear();

                string groupSortName = Settings.Default.AvailableSoftwareUpdatesViewModel_GroupSortName;

                if (SupportedGroupings.Contains(groupSortName))
                {
    
                    // Assigned before ConfigureGrouping, since that method checks the field to
                    // decide between grouping and no grouping.
                    currentGrouping = groupSortName;
                    ConfigureGrouping(groupSortName);

                     ListSortDirection sortDirection;

                    // Parsing ignores case, so both "Descending" and "descending" are accepted.
                    if (Enum.TryParse(Settings.Default.AvailableSoftwareUpdatesViewModel_GroupSortDirection, true, out sortDirection))
                    {
                        SortDescription sortDescription = new SortDescription(groupSortName, sortDirection);
                        Installations.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortDirection' found.", nameof(LoadSettings));
                        Installations.SortDescriptions.Add(new SortDescription(groupSortName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'GroupSortName' found.", nameof(LoadSettings));
                    // Falls back to the constructor's "None", which leaves the view without
                    // groups.
                    ConfigureGrouping(CurrentGrouping);
                }

                string sortName = Settings.Default.AvailableSoftwareUpdatesViewModel_SortName;

                if (!string.IsNullOrEmpty(sortName))
                {
                    // Remembered so a later grouping change can re-apply this sort through
                    // ConfigureSorting.
                    currentSorting = sortName;

                    ListSortDirection sortDirection;

                    if (Enum.TryParse(Settings.Default.AvailableSoftwareUpdatesViewModel_SortDirection, true, out sortDirection))
                    {
                        SortDescription sortDescription = new SortDescription(sortName, sortDirection);
                        Installations.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortDirection' found.", nameof(LoadSettings));
                        Installations.SortDescriptions.Add(new SortDescription(sortName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), "No setting for 'SortName' found.", nameof(LoadSettings));
                }
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(LoadSettings));
            }
        }

        /// <summary>
        /// Persists the grouping and the directions found in the sort descriptions: a description
        /// for the grouping property stores the group direction, and every other one overwrites the
        /// column sort, so with several column sorts the last one wins.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Settings.Default.AvailableSoftwareUpdatesViewModel_GroupSortName = CurrentGrouping;

                foreach (SortDescription sortDescription in Installations.SortDescriptions)
                {
                    // A description whose property equals CurrentGrouping is treated as the group
                    // sort; with grouping "None", every description falls through to the column
                    // sort settings.
                    if (sortDescription.PropertyName == CurrentGrouping)
                    {
                        Settings.Default.AvailableSoftwareUpdatesViewModel_GroupSortDirection = sortDescription.Direction.ToString();
                    }
                    else
                    {
                        Settings.Default.AvailableSoftwareUpdatesViewModel_SortName = sortDescription.PropertyName;
                        Settings.Default.AvailableSoftwareUpdatesViewModel_SortDirection = sortDescription.Direction.ToString();
                    }
                }

                // Written on every sort change, since ConfigureSorting calls this method each
                // time.
                Settings.Default.Save();
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(SaveSettings));
            }
        }

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills in the calling property's name when none is given; the
            // explicit names passed elsewhere also cover private and computed properties.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
