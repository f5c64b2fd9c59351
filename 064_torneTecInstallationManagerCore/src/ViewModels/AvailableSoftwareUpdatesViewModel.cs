/*
 * Drives a tab that lists installations with pending software updates, taken either from the local
 * system or from a chosen configuration file, and lets the user install them.
 * CheckForSoftwareUpdates clears the list and starts a background operation. The operation returns
 * one of two lazily built InstallationsConfiguration caches, chosen by
 * BaseConfigurationSourceType. UpdateInnerCollection then keeps only installations that have
 * updates and shows them through a ListCollectionView, whose grouping and sorting are restored by
 * LoadSettings and written back by SaveSettings. Install commands work only for the local-system
 * source and call DoInstallUpdates, which shuts the application down once the installation has
 * started. A web or socket failure sets internetConnectionFailed, which skips later checks that
 * need the internet until CheckForUpdatesCommand clears it.
 */
using torneTec.InstallationManager.Core.Misc;
using torneTec.InstallationManager.Core.Utils;
using torneTec.InstallationManager.Core.ViewModels.Configuration;
using torneTec.InstallationManager.Core.Views;
using torneTec.InstallationManager.Types;
using torneTec.InstallationManager.Views;
using torneTec.SessionManager;
using torneTec.SessionManager.Configuration;
using torneTec.SessionManager.UpdateManager;
using Microsoft.Win32;
using Prism.Commands;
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
    /// Implementing Prism's IActiveAware lets the host set IsActive when this view becomes active;
    /// that setter runs the one-time internet-access prompt and the first check.
    /// </summary>
    public class AvailableSoftwareUpdatesViewModel : INotifyPropertyChanged, Prism.IActiveAware
    {
        /// <summary>
        /// Source list for the view below; every change to the shown installations is made here,
        /// and the ListCollectionView reflects it.
        /// </summary>
        private readonly ObservableCollection<InstallationConfigurationViewModel> innerCollection;
        /// <summary>
        /// Holds the grouping, sort descriptions and current item over innerCollection;
        /// CurrentInstallation reads its CurrentItem.
        /// </summary>
        private readonly ListCollectionView installations;
        /// <summary>
        /// "None" is a supported value that means no group description is added.
        /// </summary>
        private readonly List<string> supportedGroupings;
        /// <summary>
        /// ConfigureGrouping tests this field rather than its argument, so it must be assigned
        /// before that method is called.
        /// </summary>
        private string currentGrouping;
        /// <summary>
        /// Name of the last sort property that is not the grouping property; it is handed to the
        /// sort helper as the previous sort.
        /// </summary>
        private string currentSorting;
        /// <summary>
        /// Cached result for the file source; null means it is built again on the next read of
        /// BaseConfigurationForFile.
        /// </summary>
        private InstallationsConfiguration baseConfigurationForFile;
        /// <summary>
        /// Cached result for the local system; null means BaseConfigurationForLocalInstallations
        /// builds it again on its next read.
        /// </summary>
        private InstallationsConfiguration baseConfigurationForLocalInstallations;
        private ConfigurationSourceType baseConfigurationSourceType;
        private string baseConfigurationFilePath;
        private bool isActive;
        /// <summary>
        /// Set when a check fails with a WebException or SocketException; only
        /// CheckForUpdatesCommand resets it.
        /// </summary>
        private bool internetConnectionFailed = false;
        /// <summary>
        /// Left at DateTime.MinValue until a check succeeds; LowerBoundaryDefined treats that value
        /// as no boundary.
        /// </summary>
        private DateTime lowerBoundary;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler IsActiveChanged;

        /// <summary>
        /// Creates the commands, restores the persisted file source, then builds the collections;
        /// LoadSettings runs last because it needs both installations and supportedGroupings to
        /// exist.
        /// </summary>
        public AvailableSoftwareUpdatesViewModel()
        {
            UpdateInstallationSelectionCommand = new DelegateCommand<SelectionChangedEventArgs>(UpdateInstallationSelection);
            SortingCommand = new DelegateCommand<DataGridSortingEventArgs>(ConfigureSorting);
            // Clearing the failure flag first lets an explicit user request reach the network
            // again after an earlier failure; the parameterless overload also drops both caches.
            CheckForUpdatesCommand = new DelegateCommand(() =>
            {
                internetConnectionFailed = false;
                CheckForSoftwareUpdates();
            });
            // ObservesCanExecute re-queries the private property whenever PropertyChanged is
            // raised with its name, which is why UpdateInstallationSelection and
            // UpdateInnerCollection raise these private names.
            InstallForSelectedInstallationCommand = new DelegateCommand(InstallUpdatesForSelectedInstallation).ObservesCanExecute(() => this.IsInstallForSelectedInstallationPossible);
            InstallForAllInstallationsCommand = new DelegateCommand(InstallUpdatesForAllInstallations).ObservesCanExecute(() => this.IsInstallForAllInstallationsPossible);
            ConfigureNotificationsCommand = new DelegateCommand(ConfigureNotifications);
            // Routing through the property setter means a typed path is loaded and persisted just
            // like a browsed one.
            EnterFilePathCommand = new DelegateCommand<string>((string filePath) => BaseConfigurationFilePath = filePath);
            BrowseBaseConfigurationFilePathCommand = new DelegateCommand(BrowseConfigurationFile);
            // The field is assigned directly so the setter's file load and update check do not run
            // during construction; without the persisted flag the source type keeps the enum's
            // default value.
            this.baseConfigurationFilePath = UpdateManagerAlerts.Instance.CustomInstallationsConfigurationPath;
            if (UpdateManagerAlerts.Instance.UseCustomInstallationsConfigurationPath)
            {
                baseConfigurationSourceType = ConfigurationSourceType.ConfigurationFile;
            }

            this.innerCollection = new ObservableCollection<InstallationConfigurationViewModel>();
            this.installations = new ListCollectionView(innerCollection);

            if (!this.installations.IsEmpty)
            {
                this.installations.MoveCurrentToPosition(0);
            }

            this.supportedGroupings = new List<string>() { "None", "Type", "Release" };
            this.currentGrouping = "None";

            this.LoadSettings();
        }

        public string Title
        {
            get
            {
                return "Software Updates";
            }
        }

        public Visibility CustomTabItemHeaderVisibility
        {
            get
            {
                return Visibility.Visible;
            }
        }

        public Visibility DefaultTabItemHeaderVisibility
        {
            get
            {
                return Visibility.Collapsed;
            }
        }

        public string LongDescription
        {
            get
            {
                return Properties.Resources.AvailableSoftwareUpdatesViewModel_LongDescription;
            }
        }

        public string LongDescriptionAvailableUpdates
        {
            get
            {
                return "Displays information about available software updates for the selected installation.";
            }
        }

        public ICollectionView Installations
        {
            get
            {
                return this.installations;
            }
        }

        public ICommand UpdateInstallationSelectionCommand { get; }

        public ICommand SortingCommand { get; }

        /// <summary>
        /// Null when the view has no current item, for example right after the list was cleared.
        /// </summary>
        public InstallationConfigurationViewModel CurrentInstallation
        {
            get { return this.Installations.CurrentItem as InstallationConfigurationViewModel; }
        }

        public List<string> SupportedGroupings
        {
            get
            {
                return this.supportedGroupings;
            }
        }

        /// <summary>
        /// Unsupported values are ignored without a notification. After regrouping, the current
        /// sort is reapplied with allowToggle false, so its direction is kept rather than flipped.
        /// </summary>
        public string CurrentGrouping
        {
            get
            {
                return this.currentGrouping;
            }
            set
            {
                if (this.SupportedGroupings.Contains(value))
                {
                    this.currentGrouping = value;
                    this.ConfigureGrouping(value);
                    this.ConfigureSorting(this.currentSorting, false);
                    OnPropertyChanged(nameof(CurrentGrouping));
                }
            }
        }

        public ICommand CheckForUpdatesCommand { get; }

        public ICommand ConfigureNotificationsCommand { get; }

        public ICommand InstallForSelectedInstallationCommand { get; }

        public ICommand InstallForAllInstallationsCommand { get; }

        public ICommand EnterFilePathCommand { get; }

        public ICommand BrowseBaseConfigurationFilePathCommand { get; }

        /// <summary>
        /// A null or empty value clears the path and switches to LocalSystem, which starts a check
        /// through that setter if the source actually changes. Otherwise the file is loaded first,
        /// so a failing load leaves both the field and the persisted path unchanged. Setting a path
        /// does not switch the source type to ConfigurationFile.
        /// </summary>
        public string BaseConfigurationFilePath
        {
            get { return this.baseConfigurationFilePath; }
            set
            {
                try
                { 
                    if (string.IsNullOrEmpty(value))
                    {
                        this.baseConfigurationFilePath = null;
                        this.BaseConfigurationSourceType = ConfigurationSourceType.LocalSystem;
                    }
                    else
                    {
                        // This loaded configuration is cached, but CheckForSoftwareUpdates() below
                        // clears both caches, so the file is read again in the background through
                        // BaseConfigurationForFile.
                        this.baseConfigurationForFile = InstallationsConfiguration.LoadFromFile(value);
                        this.baseConfigurationFilePath = value;
                        UpdateManagerAlerts.Instance.CustomInstallationsConfigurationPath = value;
                        UpdateManagerAlerts.Instance.SaveSettings();
                        CheckForSoftwareUpdates();
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(BaseConfigurationFilePath));
                    UserInteraction.ShowMessageBox("The following error occurred when trying to load file '" + value + "'." + ": " + ex.Message, "Error occurred", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                // Raised whether or not the load succeeded, so bindings re-read the stored path.
                OnPropertyChanged(nameof(BaseConfigurationFilePath));
            }
        }

        /// <summary>
        /// A switch to ConfigurationFile is refused while no path is set, and nothing is raised
        /// then. An accepted switch checks with recreateBaseConfigurations false, so switching back
        /// and forth reuses both caches instead of rebuilding them.
        /// </summary>
        public ConfigurationSourceType BaseConfigurationSourceType
        {
            get { return this.baseConfigurationSourceType; }
            set
            {
                if(value != this.baseConfigurationSourceType)
                {
                    if (value != ConfigurationSourceType.ConfigurationFile || !string.IsNullOrEmpty(BaseConfigurationFilePath))
                    {
                        this.baseConfigurationSourceType = value;
                        OnPropertyChanged(nameof(BaseConfigurationSourceType));
                        CheckForSoftwareUpdates(false);

                        UpdateManagerAlerts.Instance.UseCustomInstallationsConfigurationPath = this.baseConfigurationSourceType == ConfigurationSourceType.ConfigurationFile;
                        UpdateManagerAlerts.Instance.SaveSettings();
                    }
                }
            }
        }

        /// <summary>
        /// Read on the background worker of CheckForSoftwareUpdates. It has three cases: with no
        /// path it drops the cache and returns null; with no cache it builds one through
        /// InfoProvider; a cached configuration whose AvailableMaintenanceExtensionsSpecified is
        /// false has that information appended in place.
        /// </summary>
        private InstallationsConfiguration BaseConfigurationForFile
        {
            get
            {
                if (string.IsNullOrEmpty(this.BaseConfigurationFilePath))
                {
                    this.baseConfigurationForFile = null;
                }
                else if (this.baseConfigurationForFile == null)
                {
                    this.baseConfigurationForFile = SessionManager.UpdateManager.InfoProvider.CreateInstallationsConfigurationForFile(this.BaseConfigurationFilePath);
                }
                else if (!this.baseConfigurationForFile.AvailableMaintenanceExtensionsSpecified)
                {
                    SessionManager.UpdateManager.InfoProvider.AppendToInstallationsConfiguration(this.baseConfigurationForFile);
                }

                return this.baseConfigurationForFile;
            }
        }

        /// <summary>
        /// Built once through InfoProvider and reused until a field reset;
        /// InstallUpdatesForSelectedInstallation changes this cached object in place.
        /// </summary>
        private InstallationsConfiguration BaseConfigurationForLocalInstallations
        {
            get
            {
                if (this.baseConfigurationForLocalInstallations == null)
                {
                    this.baseConfigurationForLocalInstallations = SessionManager.UpdateManager.InfoProvider.CreateInstallationsConfigurationForLocalSystem();
                }

                return this.baseConfigurationForLocalInstallations;
            }
        }

        /// <summary>
        /// Acts only when the value changes. Exceptions are logged and not rethrown, so
        /// IsActiveChanged is skipped if an earlier step throws.
        /// </summary>
        public bool IsActive
        {
            get { return this.isActive; }
            set
            {
                try
                {
                    if (this.isActive != value)
                    {
                        this.isActive = value;

                        if (this.isActive)
                        {
                            // AskUserToEnableAlert is cleared after the first answer, so this
                            // consent prompt appears once; the hint box follows whichever answer
                            // was given.
                            if (UpdateManagerAlerts.Instance.AskUserToEnableAlert)
                            {
                                string message = string.Format(Properties.Resources.AvailableSoftwareUpdatesViewModel_Dialog_AllowInternetAccess_Message, SessionManager.UpdateManager.InfoProvider.TornetecServerUrl);
                                string caption = Properties.Resources.AvailableSoftwareUpdatesViewModel_Dialog_AllowInternetAccess_Caption;
                                bool allowConnectionAttempts = MessageBoxResult.Yes == UserInteraction.ShowMessageBox(message, caption, MessageBoxButton.YesNo, MessageBoxImage.Question);
                                UpdateManagerAlerts.Instance.AlertEnabled = allowConnectionAttempts;
                                UpdateManagerAlerts.Instance.AskUserToEnableAlert = false;
                                UserInteraction.ShowMessageBox(Properties.Resources.AvailableSoftwareUpdatesViewModel_Dialog_Hint_AllowInternetAccess_Message, Properties.Resources.AvailableSoftwareUpdatesViewModel_Dialog_Hint_AllowInternetAccess_Caption, MessageBoxButton.OK, MessageBoxImage.Information);
                            }

                            // With && binding tighter than ||, this reads AlertEnabled &&
                            // ((LocalSystem && local cache null) || (ConfigurationFile && file
                            // cache null)). Example: reactivating with LocalSystem after a
                            // finished check finds the cache filled and starts no new check.
                            if (UpdateManagerAlerts.Instance.AlertEnabled && ((this.BaseConfigurationSourceType == ConfigurationSourceType.LocalSystem) && (this.baseConfigurationForLocalInstallations == null) || (BaseConfigurationSourceType == ConfigurationSourceType.ConfigurationFile) && (this.baseConfigurationForFile == null)))
                            {
                                CheckForSoftwareUpdates(false);
                            }
                        }

                        IsActiveChanged?.Invoke(this, EventArgs.Empty);
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(IsActive));
                }
            }
        }

        /// <summary>
        /// Raises the two derived properties as well, since both are computed from this value.
        /// </summary>
        public DateTime LowerBoundary
        {
            get { return this.lowerBoundary; }
            private set
            {
                this.lowerBoundary = value;
                this.OnPropertyChanged(nameof(LowerBoundary));
                this.OnPropertyChanged(nameof(LowerBoundaryDefined));
                this.OnPropertyChanged(nameof(LowerBoundaryHelpText));
            }
        }

        public bool LowerBoundaryDefined
        {
            get { return lowerBoundary != DateTime.MinValue; }
        }

        public string LowerBoundaryHelpText
        {
            get
            {
                return "Only updates for installations of torneTec software released after " + this.LowerBoundary.ToShortDateString() + " are displayed.";
            }
        }

        /// <summary>
        /// All five conditions must hold. The last one needs a current installation, which the null
        /// test just before it guarantees. This is re-queried only when UpdateInstallationSelection
        /// raises its name.
        /// </summary>
        private bool IsInstallForSelectedInstallationPossible
        {
            get
            {
                return PreconditionRequest.Instance.HasCurrentInstallationWriteAccess
                    && ApplicationSettings.AllowInstallSoftwareUpdates
                    && (this.CurrentInstallation != null)
                    && (this.BaseConfigurationSourceType == ConfigurationSourceType.LocalSystem)
                    && this.CurrentInstallation.AvailableSoftwareUpdates.HasUpdatesWithoutSms();
            }
        }

        /// <summary>
        /// Looks only at innerCollection, which holds just installations with updates; one
        /// installation with SMS-free updates is enough to enable the command.
        /// </summary>
        private bool IsInstallForAllInstallationsPossible
        {
            get
            {
                if (!ApplicationSettings.AllowInstallSoftwareUpdates)
                {
                    return false;
                }

                if (!PreconditionRequest.Instance.HasCurrentInstallationWriteAccess || this.BaseConfigurationSourceType != ConfigurationSourceType.LocalSystem)
                {
                    return false;
                }

                foreach (var elem in this.innerCollection)
                {
                    if (elem.AvailableSoftwareUpdates.HasUpdatesWithoutSms())
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Installs from the cached local configuration, not from the displayed list, after
        /// RemoveUpdatesWithSms; the getter builds that cache if it is null.
        /// </summary>
        private void InstallUpdatesForAllInstallations()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", "InstallUpdatesForAllInstallations");

                string caption = "Install Software Updates?";
                string message = "Do you really want to install the available software updates for all torneTec installations?";
                bool install = MessageBoxResult.Yes == UserInteraction.ShowMessageBox(message, caption, MessageBoxButton.YesNo, MessageBoxImage.Question);

                if (install)
                {
                    DoInstallUpdates(this.BaseConfigurationForLocalInstallations.RemoveUpdatesWithSms());
                }

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", "InstallUpdatesForAllInstallations");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, "InstallUpdatesForAllInstallations");
            }
        }

        /// <summary>
        /// The command's can-execute keeps CurrentInstallation non-null here; if it were null, the
        /// resulting exception would be caught and logged below.
        /// </summary>
        private void InstallUpdatesForSelectedInstallation()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(InstallUpdatesForSelectedInstallation));

                string caption = "Install Software Updates?";
                string message = "Do you really want to install available software updates for the selected torneTec installation?";
                bool install = MessageBoxResult.Yes == UserInteraction.ShowMessageBox(message, caption, MessageBoxButton.YesNo, MessageBoxImage.Question);

                if (install)
                {
                    List<InstallationConfigurationInfo> unusedConfigurations = new List<InstallationConfigurationInfo>() {this.CurrentInstallation.WrappedItem };
                    // Narrows the shared local cache in place using the selected installation's
                    // wrapped info, before the SMS filter is applied.
                    this.BaseConfigurationForLocalInstallations.RemoveUnnecessarySoftwareUpdates(unusedConfigurations);
                    this.DoInstallUpdates(this.BaseConfigurationForLocalInstallations.RemoveUpdatesWithSms());

                    // The narrowed configuration is dropped and the list is built again from the
                    // whole local system.
                    this.baseConfigurationForLocalInstallations = null;
                    // recreateBaseConfigurations is false because the local cache was just reset
                    // by hand, and the file cache stays as it is; this also rebuilds the full list
                    // if the user cancels in DoInstallUpdates.
                    this.CheckForSoftwareUpdates(false);
                }

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(InstallUpdatesForSelectedInstallation));
            }
            catch(Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(InstallUpdatesForSelectedInstallation));
            }
        }

        /// <summary>
        /// The confirmation box is outside the try block, so its failures go to the caller's catch.
        /// Cancel returns without installing. If DoInstallUpdates throws, the application stays
        /// open and the error is shown instead of shutting down.
        /// </summary>
        private void DoInstallUpdates(InstallationsConfiguration configuration)
        {
            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(DoInstallUpdates));

            string caption = "Start Installation Process";
            string message = "Installation Manager will now close.";
            bool closeInstallationManager = MessageBoxResult.OK == UserInteraction.ShowMessageBox(message, caption, MessageBoxButton.OKCancel, MessageBoxImage.Information);

            if (closeInstallationManager)
            {
                try
                {
                    configuration.DoInstallUpdates();

                    Application.Current.Shutdown();
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(DoInstallUpdates));
                    UserInteraction.ShowMessageBox("Failed to start installation process." + "\n" + "Details: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(DoInstallUpdates));
        }

        /// <summary>
        /// Clears all group descriptions and adds one PropertyGroupDescription named after the
        /// grouping, unless the field is "None". Example: grouping "Type" leaves a single group on
        /// the items' Type property. Names outside SupportedGroupings leave the grouping untouched.
        /// </summary>
        private void ConfigureGrouping(string grouping)
        {
            try
            {
                if (this.SupportedGroupings.Contains(grouping))
                {
                    var currentGroupings = this.installations.GroupDescriptions;

                    if (currentGroupings != null)
                    {
                        currentGroupings.Clear();

                        if (currentGrouping != "None")
                        {
                            currentGroupings.Add(new PropertyGroupDescription(grouping));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(ConfigureGrouping));
            }
        }

        /// <summary>
        /// The sort descriptions are rebuilt by the ConfigureSorting extension from the new
        /// property, the previous sort and the grouping. Settings are saved on every call.
        /// </summary>
        private void ConfigureSorting(string sortingProperty, bool allowToggle)
        {
            try
            {
                // This local holds the view's SortDescriptionCollection and hides the field of the
                // same name; this.currentSorting below is still the previous property name.
                var currentSorting = this.installations.SortDescriptions;
                currentSorting.ConfigureSorting(sortingProperty, allowToggle, this.currentSorting, currentGrouping);

                // A sort on the grouping property itself is not remembered, so clicking the
                // grouping column keeps the earlier item sort.
                if (sortingProperty != this.currentGrouping)
                {
                    this.currentSorting = sortingProperty;
                }

                this.SaveSettings();
                this.OnPropertyChanged("Sorting");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// The event args are ignored; raising the private property name makes ObservesCanExecute
        /// re-query the selected-installation command.
        /// </summary>
        private void UpdateInstallationSelection(SelectionChangedEventArgs selectionChangedEventArgs)
        {
            OnPropertyChanged(nameof(this.CurrentInstallation));
            OnPropertyChanged(nameof(IsInstallForSelectedInstallationPossible));
        }

        /// <summary>
        /// Header clicks pass allowToggle true, while regrouping passes false.
        /// </summary>
        private void ConfigureSorting(DataGridSortingEventArgs args)
        {
            try
            {
                string sortingProperty = args.Column.SortMemberPath;
                this.ConfigureSorting(sortingProperty, true);

                // Marking the event handled stops the DataGrid's own sorting, so only the view's
                // sort descriptions apply.
                args.Handled = true;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(ConfigureSorting));
            }
        }

        /// <summary>
        /// Cancelling the proxy credentials dialog aborts the whole check and leaves the current
        /// list as it is. After an earlier connection failure, a provider that needs the internet
        /// skips the check and only logs, again keeping the list.
        /// </summary>
        private void CheckForSoftwareUpdates(bool recreateBaseConfigurations)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Start.", nameof(CheckForSoftwareUpdates));

                // Ask for network credentials of internet proxy server if required
                if (SessionManager.UpdateManager.ApplicationSettings.ProxyCredentialsRequired)
                {
                    EnterCredentialsDialog dialog = new EnterCredentialsDialog();
                    dialog.Owner = System.Windows.Application.Current.MainWindow;
                    dialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    if (dialog.ShowDialog() == true)
                    {
                        SessionManager.UpdateManager.ApplicationSettings.ProxyUsername = dialog.Username;
                        SessionManager.UpdateManager.ApplicationSettings.ProxyPassword = dialog.Password;
                    }
                    else
                    {
                        return;
                    }
                }


                if (internetConnectionFailed && SessionManager.UpdateManager.InfoProvider.CheckForSoftwareUpdatesRequiresInternet)
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "Method does nothing because a former internet connection failed.", nameof(CheckForSoftwareUpdates));
                }
                else
                {
                    // The list is emptied before the background run, so it stays empty while the
                    // operation runs and after any failure.
                    this.innerCollection.Clear();

                    if(recreateBaseConfigurations)
                    {
                        this.baseConfigurationForLocalInstallations = null;
                        this.baseConfigurationForFile = null;
                    }

                    BackgroundOperationLauncher.Instance.StartOperation("Checking for software updates ...", true, true, (_, args) =>
                    {
                        // BaseConfigurationSourceType is read when the worker runs, and the chosen
                        // getter may build its cache on the worker thread.
                        args.Result = (BaseConfigurationSourceType == ConfigurationSourceType.LocalSystem) ? BaseConfigurationForLocalInstallations : BaseConfigurationForFile;
                    }, null, (_, args) =>
                    {
                        try
                        {
                            // Any failure in this handler is caught below, including a null result
                            // reaching the LowerBoundary line.
                            InstallationsConfiguration updateResult = (InstallationsConfiguration)args.Result;

                            this.LowerBoundary = updateResult.AvailableMaintenanceExtensions.LowerBoundary;
                            this.UpdateInnerCollection(updateResult);

                            if (this.Installations.IsEmpty)
                            {
                                UserInteraction.ShowMessageBox("There are currently no software updates available", "No updates available", MessageBoxButton.OK, MessageBoxImage.Information);
                            }

                            UpdateManagerAlerts.Instance.UpdateRecentAlert();
                        }
                        catch (Exception ex)
                        {
                            SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(CheckForSoftwareUpdates));
                            Exception inner = ex.GetInnermostException();

                            // Only a WebException or SocketException at the innermost level sets
                            // the flag; other errors leave later checks enabled.
                            if (inner is WebException || inner is SocketException)
                            {
                                this.internetConnectionFailed = true;
                            }

                            UserInteraction.ShowMessageBox("An error occurred while checking for software updates. The following error message was received: '" + ex.InnerExceptionMessage() + "'.", "Error: Could not get info about software updates", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    });
                }

                SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "End.", nameof(CheckForSoftwareUpdates));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(CheckForSoftwareUpdates));
            }
        }

        /// <summary>
        /// Drops both caches before checking; used by CheckForUpdatesCommand and by a newly set
        /// file path.
        /// </summary>
        private void CheckForSoftwareUpdates()
        {
            this.CheckForSoftwareUpdates(true);
        }

        /// <summary>
        /// Clears the list again and wraps the configuration together with its source file name.
        /// Only installations with at least one available update are kept, and the first is made
        /// current. A null configuration leaves the list empty and raises nothing.
        /// </summary>
        private void UpdateInnerCollection(InstallationsConfiguration newInstallationsConfiguration)
        {
            this.innerCollection.Clear();

            if (newInstallationsConfiguration != null)
            {
                InstallationsConfigurationViewModel configuration = new InstallationsConfigurationViewModel(newInstallationsConfiguration, newInstallationsConfiguration.SourceFileName);

                var viewModels = configuration.Installations.Where(installation => installation.AvailableSoftwareUpdates.Any()).ToList();
                this.innerCollection.AddRange(viewModels);

                if (!this.Installations.IsEmpty)
                {
                    this.installations.MoveCurrentToPosition(0);
                }

                // Raised by name so ObservesCanExecute re-queries the install-all command against
                // the new list.
                OnPropertyChanged(nameof(IsInstallForAllInstallationsPossible));
            }
        }

        /// <summary>
        /// The dialog edits the shared UpdateManagerAlerts instance directly. OK saves those edits,
        /// while any other result reloads the saved settings so the edits are discarded.
        /// </summary>
        private void ConfigureNotifications()
        {
            try
            {
                var dialog = new ConfigureSoftwareUpdateAlertsDialog()
                {
                    Owner = Application.Current.MainWindow,
                    DataContext = UpdateManagerAlerts.Instance,
                };

                if (dialog.ShowDialog() == true)
                {
                    SessionManager.UpdateManager.UpdateManagerAlerts.Instance.SaveSettings();
                }
                else
                {
                    SessionManager.UpdateManager.UpdateManagerAlerts.Instance.LoadSettings();
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.ConfigureNotifications));
            }
        }

        /// <summary>
        /// Only an accepted dialog changes the path; the file then goes through the same load and
        /// check as a typed path.
        /// </summary>
        private void BrowseConfigurationFile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "xml files (*.xml)|*.xml";
            ofd.RestoreDirectory = true;

            if (ofd.ShowDialog() == true)
            {
                BaseConfigurationFilePath = ofd.FileName;
            }
        }

        /// <summary>
        /// Rebuilds the sort descriptions from saved settings, with the group sort added before the
        /// item sort so groups are ordered first. Directions are parsed without regard to case and
        /// fall back to Ascending. Example: GroupSortName "Release" with "descending" groups by
        /// Release and sorts it descending.
        /// </summary>
        private void LoadSettings()
        {
            try
            {
                this.installations.SortDescriptions.Clear();

                string groupingName = Properties.Settings.Default.AvailableSoftwareUpdatesViewModel_GroupSortName;
                if (this.SupportedGroupings.Contains(groupingName))
                {
                    this.currentGrouping = groupingName;
                    this.ConfigureGrouping(groupingName);

                    if (Enum.TryParse<ListSortDirection>(Properties.Settings.Default.AvailableSoftwareUpdatesViewModel_GroupSortDirection, true, out ListSortDirection groupSortDirection))
                    {
                        SortDescription sortDescription = new SortDescription(groupingName, groupSortDirection);
                        this.installations.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'GroupSortDirection' found.", nameof(LoadSettings));
                        this.installations.SortDescriptions.Add(new SortDescription(groupingName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'GroupSortName' found.", nameof(LoadSettings));
                    // With no usable saved grouping, the current grouping from the constructor
                    // ("None") is applied.
                    this.ConfigureGrouping(this.CurrentGrouping);
                }

                string sortingName = Properties.Settings.Default.AvailableSoftwareUpdatesViewModel_SortName;
                if (string.IsNullOrEmpty(sortingName) == false)
                {
                    // The saved name becomes the remembered previous sort even before its
                    // direction is parsed.
                    this.currentSorting = sortingName;

                    if (Enum.TryParse<ListSortDirection>(Properties.Settings.Default.AvailableSoftwareUpdatesViewModel_SortDirection, true, out ListSortDirection sortingDirection))
                    {
                        SortDescription sortDescription = new SortDescription(sortingName, sortingDirection);
                        this.installations.SortDescriptions.Add(sortDescription);
                    }
                    else
                    {
                        SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'SortDirection' found.", nameof(LoadSettings));
                        this.installations.SortDescriptions.Add(new SortDescription(sortingName, ListSortDirection.Ascending));
                    }
                }
                else
                {
                    SessionManagerLogging.WriteInfoLogEntry(this.GetType(), "No setting for 'SortName' found.", nameof(LoadSettings));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(LoadSettings));
            }
        }

        /// <summary>
        /// The grouping name is always written. A sort description on the grouping property
        /// supplies the group direction, and every other one overwrites SortName and SortDirection,
        /// so the last of them wins. If there is no other sort, the earlier saved SortName is left
        /// as it was.
        /// </summary>
        private void SaveSettings()
        {
            try
            {
                Properties.Settings.Default.AvailableSoftwareUpdatesViewModel_GroupSortName = this.CurrentGrouping;

                foreach (SortDescription sortDescription in this.installations.SortDescriptions)
                {
                    if (sortDescription.PropertyName == this.CurrentGrouping)
                    {
                        Properties.Settings.Default.AvailableSoftwareUpdatesViewModel_GroupSortDirection = sortDescription.Direction.ToString();
                    }
                    else
                    {
                        Properties.Settings.Default.AvailableSoftwareUpdatesViewModel_SortName = sortDescription.PropertyName;
                        Properties.Settings.Default.AvailableSoftwareUpdatesViewModel_SortDirection = sortDescription.Direction.ToString();
                    }
                }

                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, nameof(this.SaveSettings));
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name when no name is passed.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
