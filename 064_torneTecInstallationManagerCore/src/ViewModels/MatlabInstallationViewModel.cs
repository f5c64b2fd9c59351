/*
 * Models one MATLAB installation at a given root path for the installation manager UI. The
 * constructor creates an install service for the path and verifies it. It then works out once
 * whether the add/remove action is enabled and which status text to show, and refreshes every
 * binding. The display properties read from the install service only when that check passed;
 * otherwise they show a placeholder. The three commands change the MATLAB hook or connect and
 * disconnect torneTec installations of a chosen release, activating inactive ones after asking.
 * Change events from the shared integration manager trigger a full binding refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows;
using System.Windows.Input;
using torneTec.Common.Matlab;
using torneTec.InstallationManager.Core.Utils;
using torneTec.InstallationManager.Core.Views;
using torneTec.InstallationManager.Interfaces;
using torneTec.SessionManager;
using torneTec.SessionManager.Services;
using Prism.Commands;
using Prism.Ioc;

namespace torneTec.InstallationManager.Core.ViewModels
{
    public sealed class MatlabInstallationViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Placeholder returned by the display getters whenever the installation at the root path
        /// could not be verified.
        /// </summary>
        private const string InformationNotAvailable = "<information not available>";
        private string matlabRootPath;
        /// <summary>
        /// Set once in the constructor and only passed through HasCustomInstallationPath; nothing
        /// in this class branches on it.
        /// </summary>
        private readonly bool hasCustomInstallationPath;
        /// <summary>
        /// Created in InitializeUiState and may stay null; every getter that dereferences it checks
        /// IsMatlabInstallationAvailable first.
        /// </summary>
        private IInstallService installService;
        private MatlabIntegrationManager matlabIntegrationManager;
        /// <summary>
        /// True only when the install service exists and VerifyMatlabInstallation returned true;
        /// fixed after construction.
        /// </summary>
        private bool isMatlabInstallationAvailable;
        private bool isActionEnabled;
        private List<MatlabIntegrationViewModel> matlabIntegrations;
        private string integrationStatusMessage = string.Empty;

        /// <summary>
        /// InitializeUiState has to run before anything reads the display properties, because it
        /// creates the install service and sets the availability flag they depend on. The handler
        /// is attached only after that first refresh. Any later manager event then triggers a full
        /// rebinding.
        /// </summary>
        public MatlabInstallationViewModel(string installation, bool hasCustomInstallationPath)
        {
            this.matlabRootPath = installation;
            this.hasCustomInstallationPath = hasCustomInstallationPath;
            this.AddRemoveMatlabIntegrationCommand = new DelegateCommand(AddRemoveMatlabMatlabIntegration);

            ConnectToTornetecReleaseCommand = new DelegateCommand(ConnectToTornetecRelease);
            // Prism watches IsAnyInstallationConnected, so the disconnect command can only run
            // while at least one installation set is integrated with this MATLAB.
            DisconnectFromTornetecReleaseCommand = new DelegateCommand(DisconnectFromTornetecRelease).ObservesCanExecute(() => IsAnyInstallationConnected);

            InitializeUiState();
            MatlabIntegrationManager.PropertyChanged += MatlabIntegrationManagerOnPropertyChanged;
        }

        /// <summary>
        /// Builds one child view model for each installation that depends on MATLAB and can be
        /// integrated with this root directory. An exception during the loop is logged and the
        /// entries added so far are still returned, so a partial list is possible.
        /// </summary>
        private List<MatlabIntegrationViewModel> CollectMatlabIntegrations()
        {
            List<MatlabIntegrationViewModel> result = new List<MatlabIntegrationViewModel>();
            try
            {
                foreach (InstallationViewModel installation in ContainerLocator.Current.Resolve<InstallationsOverviewViewModel>().Installations)
                {
                    if (installation.DependsOnMatlab && MatlabIntegrationManager.Instance.MatlabCanBeIntegrated(installation.WrappedItem.RootDirectory, this.MatlabRootDirectory))
                    {
                        result.Add(new MatlabIntegrationViewModel(installation, this.MatlabRootDirectory));
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex, "CollectMatlabIntegrations");
            }

            return result;
        }

        /// <summary>
        /// Works out IsActionEnabled and IntegrationStatusMessage from the path, the verification
        /// result, precondition checks, the version and the hook state. The checks are chained: a
        /// missing directory or a failed verification stops evaluation. In the last branch several
        /// problems can each add a line to the message. Both results are stored here only, so later
        /// binding refreshes re-read these cached values and do not recompute them.
        /// </summary>
        private void InitializeUiState()
        {
            this.installService = MatlabIntegrationManager.CreateInstallService(this.MatlabRootDirectory);
            // Verification runs only when a service was created; a null service leaves the
            // installation unavailable.
            this.isMatlabInstallationAvailable = this.InstallService != null && this.InstallService.VerifyMatlabInstallation();
            bool hasWriteAccess = PreconditionRequest.Instance.HasCurrentMatlabIntegrationWriteAccess;
            // This local shadows the field of the same name and is written back through the
            // property at the end.
            bool isActionEnabled = hasWriteAccess;
            // Without write access the message stays hidden, unless one of the later problems sets
            // this flag back to true.
            bool showIntegrationStatusMessage = hasWriteAccess;

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Properties.Resources.MlInt_Caption);

            // The existence check comes first; for a path that does not exist, only this line
            // follows the caption.
            if (!Directory.Exists(this.matlabRootPath))
            {
                isActionEnabled = false;
                showIntegrationStatusMessage = true;
                sb.AppendLine("The path '" + this.matlabRootPath + "' is not valid.");
            }
            else if (!this.IsMatlabInstallationAvailable)
            {
                isActionEnabled = false;
                showIntegrationStatusMessage = true;
                sb.AppendLine(Properties.Resources.MlInt_CorruptedMatlab);
            }
            else
            {
                if (!PreconditionRequest.Instance.IsMatlabIntegrationWorkingProperly)
                {
                    isActionEnabled = false;
                    showIntegrationStatusMessage = true;
                    sb.AppendLine(Properties.Resources.MlInt_InsufficientAccessRights);
                }

                // The version check applies only to verified installations, because only then is
                // MatlabVersionShort read from the service.
                if (this.IsMatlabVersionLessRel2007B(this.InstallService.MatlabVersionShort))
                {
                    isActionEnabled = false;
                    showIntegrationStatusMessage = true;
                    sb.AppendLine(Properties.Resources.MlInt_MatlabBefore2007b);
                }

                // Hook checks run only with write access, so the flag to show the message is
                // already true here and does not need setting.
                if (hasWriteAccess)
                {
                    if (this.IsDsMatlabHookInstalled)
                    {
                        if (!this.CanRemoveDsMatlabHook)
                        {
                            isActionEnabled = false;
                            sb.AppendLine(Properties.Resources.MlInt_InstalledButNotRemovable);
                        }
                    }
                    else
                    {
                        if (!this.CanAddDsMatlabHook)
                        {
                            isActionEnabled = false;
                            sb.AppendLine(Properties.Resources.MlInt_NotInstalledAndNotAddable);
                        }
                    }
                }
            }

            IsActionEnabled = isActionEnabled;
            // The message appears only when the action is disabled and some check asked for it to
            // be shown. Example: without write access, on an existing and verified MATLAB of a
            // recent version, the action is disabled but the flag stays false. The message is
            // therefore empty.
            IntegrationStatusMessage = (!isActionEnabled & showIntegrationStatusMessage) ? sb.ToString() : string.Empty;
            // An empty property name tells WPF bindings that every property of this object may
            // have changed.
            OnPropertyChanged(string.Empty); // to refresh data bindings
        }

        /// <summary>
        /// Asks the integration manager each time it is read, so the answer reflects the current
        /// state of the root directory and is not cached.
        /// </summary>
        internal bool CanAddDsMatlabHook
        {
            get { return MatlabIntegrationManager.CanAddDsMatlabHook(this.MatlabRootDirectory); }
        }

        internal bool CanRemoveDsMatlabHook
        {
            get { return MatlabIntegrationManager.CanRemoveDsMatlabHook(this.MatlabRootDirectory); }
        }

        /// <summary>
        /// Reads the hook state from the integration manager. AddRemoveMatlabIntegrationActionText
        /// and IntegrationStatus read it from the install service instead.
        /// </summary>
        internal bool IsDsMatlabHookInstalled
        {
            get { return MatlabIntegrationManager.IsDsMatlabHookInstalled(this.MatlabRootDirectory); }
        }

        public bool IsActionEnabled
        {
            get { return this.isActionEnabled; }
            private set { this.isActionEnabled = value; }
        }

        internal bool IsMatlabInstallationAvailable
        {
            get { return this.isMatlabInstallationAvailable; }
        }

        private IInstallService InstallService
        {
            get { return this.installService; }
        }

        public ICommand AddRemoveMatlabIntegrationCommand { get; }
        public ICommand ConnectToTornetecReleaseCommand { get; }
        public ICommand DisconnectFromTornetecReleaseCommand { get; }

        /// <summary>
        /// Returns "64 Bit" or "32 Bit" from the install service, or the placeholder when the
        /// installation was not verified.
        /// </summary>
        public string BitVersion
        {
            get
            {
                string bitVersion;
                if (this.IsMatlabInstallationAvailable)
                {
                    bitVersion = this.InstallService.IsNative64Bit ? "64 Bit" : "32 Bit";
                }
                else
                {
                    bitVersion = InformationNotAvailable;
                }

                return bitVersion;
            }
        }

        /// <summary>
        /// Returns an empty string for an unverified installation, so the button shows no text
        /// rather than the placeholder.
        /// </summary>
        public string AddRemoveMatlabIntegrationActionText
        {
            get
            {
                string result;
                if (IsMatlabInstallationAvailable)
                {
                    result = this.InstallService.IsDsMatlabHookInstalled ? "Remove integration" : "Add integration";
                }
                else
                {
                    result = string.Empty;
                }

                return result;
            }
        }

        /// <summary>
        /// Example: with the hook installed and RequiredDotNetVersion returning "4.8", the result
        /// is "integrated (hosting 4.8)". With no version available it is just "integrated".
        /// </summary>
        public string IntegrationStatus
        {
            get
            {
                string integrationStatus;
                if (this.IsMatlabInstallationAvailable)
                {
                    integrationStatus = this.InstallService.IsDsMatlabHookInstalled ? "integrated" : "not integrated";
                    if (integrationStatus == "integrated" && !string.IsNullOrEmpty(this.RequiredDotNetVersion))
                    {
                        integrationStatus += " (hosting " + RequiredDotNetVersion + ")";
                    }
                }
                else
                {
                    integrationStatus = InformationNotAvailable;
                }

                return integrationStatus;
            }
        }

        public string IntegrationStatusMessage
        {
            get { return this.integrationStatusMessage; }
            private set { this.integrationStatusMessage = value; }
        }

        /// <summary>
        /// Resolves the manager from the Prism container on first use and caches it. If resolution
        /// gives null, an error is logged and null is returned, and the field stays null so the
        /// next read tries again.
        /// </summary>
        private MatlabIntegrationManager MatlabIntegrationManager
        {
            get
            {
                if (this.matlabIntegrationManager == null)
                {
                    this.matlabIntegrationManager = ContainerLocator.Current.Resolve<MatlabIntegrationManager>();
                    if (this.matlabIntegrationManager == null)
                    {
                        SessionManagerLogging.WriteErrorLogEntry(GetType(), "Could not get MatlabIntegrationManager.", "MatlabIntegrationManager");
                    }
                }

                return this.matlabIntegrationManager;
            }
        }

        public string MatlabRootDirectory
        {
            get { return this.matlabRootPath; }
        }

        public string MatlabVersion
        {
            get { return this.IsMatlabInstallationAvailable ? this.InstallService.MatlabVersionNormal : InformationNotAvailable; }
        }

        public string Release
        {
            get { return this.IsMatlabInstallationAvailable ? this.InstallService.MatlabRelease : InformationNotAvailable; }
        }

        public bool HasCustomInstallationPath
        {
            get { return this.hasCustomInstallationPath; }
        }

        /// <summary>
        /// Evaluated on every read by asking the manager for the best matching .NET version for
        /// this root directory; an empty result suppresses the hosting suffix in IntegrationStatus.
        /// </summary>
        public string RequiredDotNetVersion
        {
            get { return MatlabIntegrationManager.GetBestMatchingAvailableDotNetVersion(this.MatlabRootDirectory); }
        }

        /// <summary>
        /// Scans the installation sets of InstallationSetServer rather than the overview's
        /// installation list, and stops at the first one integrated with this MATLAB.
        /// </summary>
        private bool IsAnyInstallationConnected
        {
            get
            {
                foreach (var set in InstallationSetServer.Instance.InstallationSets)
                {
                    if (MatlabIntegrationManager.Instance.IsIntegrated(set.RootDirectory, this.MatlabRootDirectory))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Built on first read and then kept, so installations added or removed later are not
        /// reflected in this list.
        /// </summary>
        internal List<MatlabIntegrationViewModel> MatlabIntegrations
        {
            get { return matlabIntegrations ?? (matlabIntegrations = this.CollectMatlabIntegrations()); }
        }

        #region INotifyPropertyChanged interface
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Collects the distinct releases that have at least one installation integrated with this
        /// MATLAB, in the order first met. These become the choices in the disconnect dialog.
        /// </summary>
        private List<string> GetConnectedReleases()
        {
            List<string> releases = new List<string>();
            foreach (InstallationViewModel installation in ContainerLocator.Current.Resolve<InstallationsOverviewViewModel>().Installations)
            {
                if (MatlabIntegrationManager.Instance.IsIntegrated(installation.WrappedItem.RootDirectory, this.MatlabRootDirectory))
                {
                    if (!releases.Contains(installation.Release))
                    {
                        releases.Add(installation.Release);
                    }
                }
            }

            return releases;
        }

        /// <summary>
        /// Offers a release if any of its installations can be integrated, even ones that are
        /// already integrated. ConnectToTornetecRelease also excludes integrated installations, so
        /// a chosen release can end in the "No torneTec installation found" message.
        /// </summary>
        private List<string> GetConnectableReleases()
        {
            List<string> releases = new List<string>();
            foreach (InstallationViewModel installation in ContainerLocator.Current.Resolve<InstallationsOverviewViewModel>().Installations)
            {
                if (MatlabIntegrationManager.Instance.MatlabCanBeIntegrated(installation.WrappedItem.RootDirectory, this.MatlabRootDirectory))
                {
                    if (!releases.Contains(installation.Release))
                    {
                        releases.Add(installation.Release);
                    }
                }
            }

            return releases;
        }

        /// <summary>
        /// Returns the release picked in the dialog, or an empty string when the dialog is
        /// cancelled or closed. Callers treat an empty string as a request to do nothing.
        /// </summary>
        private string AskUserForTargetRelease(List<string> releases, bool connectToRelease)
        {
            string targetRelease = string.Empty;
            // The main window owns the dialog, so it stays modal over the application.
            ChooseReleaseDialog dialog = new ChooseReleaseDialog(releases) { Owner = Application.Current.MainWindow };
            dialog.Title = connectToRelease ? "Connect to torneTec Release" : "Disconnect from torneTec Release";
            if (dialog.ShowDialog() == true)
            {
                targetRelease = dialog.TargetRelease;
            }

            return targetRelease;
        }

        /// <summary>
        /// async void, so it cannot be awaited by the command; the try block also catches
        /// exceptions raised after the await, which would otherwise escape to the dispatcher.
        /// </summary>
        private async void DisconnectFromTornetecRelease()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "DisconnectFromTornetecRelease");
                InstallationsOverviewViewModel installationsOverview = ContainerLocator.Current.Resolve<InstallationsOverviewViewModel>();
                string targetRelease = this.AskUserForTargetRelease(this.GetConnectedReleases(), false);

                if (!string.IsNullOrEmpty(targetRelease))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("The following torneTec installations must be activated before disconnecting from MATLAB:");
                    sb.AppendLine();

                    List<InstallationViewModel> relevantInstallations = new List<InstallationViewModel>();
                    List<InstallationViewModel> relevantInstallationsToBeActivated = new List<InstallationViewModel>();

                    // Splits the integrated installations of the chosen release into two lists.
                    // One holds those that can be edited now, because they are active or their
                    // kind allows editing while inactive. The other holds those that must be
                    // activated first and are named in the confirmation text.
                    foreach (InstallationViewModel installation in installationsOverview.Installations)
                    {
                        if (installation.Release == targetRelease
                            && MatlabIntegrationManager.Instance.IsIntegrated(installation.WrappedItem.RootDirectory, this.MatlabRootDirectory))
                        {
                            if (installation.Active || InstallationSetKindInfo.SupportsEditingMatlabIntegrationsForInactiveInstallations(installation.WrappedItem.Type))
                            {
                                relevantInstallations.Add(installation);
                            }
                            else
                            {
                                relevantInstallationsToBeActivated.Add(installation);
                                sb.AppendLine(installation.DisplayName);
                            }
                        }
                    }

                    if (relevantInstallationsToBeActivated.Any())
                    {
                        sb.AppendLine();
                        sb.AppendLine("Do you want to activate these torneTec installations?");
                    }

                    // The question is asked only when something needs activating. Answering No
                    // leaves every integration untouched. Example: one active and one inactive
                    // installation of the release are integrated; after Yes the inactive one is
                    // activated and both are cleared.
                    if (!relevantInstallationsToBeActivated.Any()
                        || MessageBoxResult.Yes == UserInteraction.ShowMessageBox(sb.ToString(), "Some torneTec Installations must be activated", MessageBoxButton.YesNo, MessageBoxImage.Question))
                    {
                        if (relevantInstallationsToBeActivated.Any())
                        {
                            // Activation is awaited before clearing, so the newly activated
                            // installations are editable when they join the list.
                            await relevantInstallationsToBeActivated.Activate(false);

                            foreach (var installation in relevantInstallationsToBeActivated)
                            {
                                relevantInstallations.Add(installation);
                            }
                        }

                        if (relevantInstallations.Any())
                        {
                            // The status bar is switched on around the clearing loop only, and
                            // switched off again after the last installation is saved.
                            MatlabIntegrationViewModel.UpdateStatusBar(true);
                            foreach (var installation in relevantInstallations)
                            {
                                MatlabIntegrationManager.Instance.ClearIntegratedAndSave(installation.WrappedItem.RootDirectory, this.MatlabRootDirectory, true);
                            }

                            MatlabIntegrationViewModel.UpdateStatusBar(false);
                        }
                        else
                        {
                            string text = "No installation of torneTec Release connected with this MATLAB.";
                            string caption = "No torneTec Installation connected";
                            UserInteraction.ShowMessageBox(text, caption, MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "DisconnectFromTornetecRelease");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "DisconnectFromTornetecRelease");
            }
        }

        /// <summary>
        /// Mirrors DisconnectFromTornetecRelease but selects installations of the chosen release
        /// that are not yet integrated and can be integrated. A chosen release can therefore yield
        /// nothing when all its installations are already connected.
        /// </summary>
        private async void ConnectToTornetecRelease()
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "ConnectToTornetecRelease");
                // The dialog runs before the overview is resolved; the choice only filters the
                // overview's installations afterwards.
                string targetRelease = this.AskUserForTargetRelease(GetConnectableReleases(), true);
                InstallationsOverviewViewModel installationsOverview = ContainerLocator.Current.Resolve<InstallationsOverviewViewModel>();

                if (!string.IsNullOrEmpty(targetRelease))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("The following torneTec installations must be activated before connecting to MATLAB:");
                    sb.AppendLine();

                    List<InstallationViewModel> relevantInstallations = new List<InstallationViewModel>();
                    List<InstallationViewModel> relevantInstallationsToBeActivated = new List<InstallationViewModel>();

                    foreach (InstallationViewModel installation in installationsOverview.Installations)
                    {
                        if (installation.Release == targetRelease
                            && !MatlabIntegrationManager.Instance.IsIntegrated(installation.WrappedItem.RootDirectory, this.MatlabRootDirectory)
                            && MatlabIntegrationManager.Instance.MatlabCanBeIntegrated(installation.WrappedItem.RootDirectory, this.MatlabRootDirectory))
                        {
                            if (installation.Active || InstallationSetKindInfo.SupportsEditingMatlabIntegrationsForInactiveInstallations(installation.WrappedItem.Type))
                            {
                                relevantInstallations.Add(installation);
                            }
                            else
                            {
                                relevantInstallationsToBeActivated.Add(installation);
                                sb.AppendLine(installation.DisplayName);
                            }
                        }
                    }

                    if (relevantInstallationsToBeActivated.Any())
                    {
                        sb.AppendLine();
                        sb.AppendLine("Do you want to activate these torneTec installations?");
                    }

                    if (!relevantInstallationsToBeActivated.Any()
                        || MessageBoxResult.Yes == UserInteraction.ShowMessageBox(sb.ToString(), "Some torneTec Installations must be activated", MessageBoxButton.YesNo, MessageBoxImage.Question))
                    {
                        if (relevantInstallationsToBeActivated.Any())
                        {
                            await relevantInstallationsToBeActivated.Activate(false);

                            foreach (var installation in relevantInstallationsToBeActivated)
                            {
                                relevantInstallations.Add(installation);
                            }
                        }

                        if (relevantInstallations.Any())
                        {
                            // Collects, through out parameters, which installations are already
                            // integrated with the same or another MATLAB version and which .NET
                            // version is hosted now. All three values are passed on, so the next
                            // call can ask the user and decide whether to integrate.
                            MatlabIntegrationManager.Instance.ExistingIntegrationsAllowIntegration(
                                relevantInstallations,
                                this.MatlabRootDirectory,
                                out var integratedSameMatlabVersion,
                                out var integratedOtherMatlabVersion,
                                out var currentlyHostedDotNetVersion);

                            MatlabIntegrationViewModel.HandleUserInputAndIntegrateIfAllowed(relevantInstallations,
                                this.MatlabRootDirectory,
                                integratedSameMatlabVersion,
                                integratedOtherMatlabVersion,
                                currentlyHostedDotNetVersion,
                                false);
                        }
                        else
                        {
                            string text = "No torneTec installation found which can be connected with this MATLAB.";
                            string caption = "No torneTec Installation found";
                            UserInteraction.ShowMessageBox(text, caption, MessageBoxButton.OK, MessageBoxImage.Information);
                        }
                    }
                }

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "ConnectToTornetecRelease");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "ConnectToTornetecRelease");
            }
        }

        /// <summary>
        /// Only these three change names cause a refresh, and the refresh invalidates every
        /// binding. IsActionEnabled and IntegrationStatusMessage still come from the values
        /// computed at construction.
        /// </summary>
        private void MatlabIntegrationManagerOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (propertyChangedEventArgs.PropertyName == "InstallationRemoved" ||
                propertyChangedEventArgs.PropertyName == "InstallationAdded" ||
                propertyChangedEventArgs.PropertyName == "RequiredDotNetVersion")
            {
                this.OnPropertyChanged(string.Empty);
            }
        }

        /// <summary>
        /// Removes the hook if it is installed, otherwise adds it. Before changing anything it asks
        /// the manager whether the change is possible. The state computed when the view model was
        /// built may be out of date by the time of the click.
        /// </summary>
        private void AddRemoveMatlabMatlabIntegration()
        {
            try
            {
                IStatusBar statusBar = (IStatusBar)ContainerLocator.Current.Resolve(typeof(IStatusBar));
                // The long-running indicator is started before the hook is changed and finished
                // after either branch, including the branches that only show an error box.
                statusBar.OnStartLongRunningTask(false);

                if (this.IsDsMatlabHookInstalled)
                {
                    if (MatlabIntegrationManager.CanRemoveDsMatlabHook(this.MatlabRootDirectory))
                    {
                        MatlabIntegrationManager.RemoveDsMatlabHook(this.MatlabRootDirectory);
                    }
                    else
                    {
                        // Removal is refused here when the manager reports it cannot remove the
                        // hook; the text names a read-only matlabrc.m as a possible cause.
                        UserInteraction.ShowMessageBox("The connection between this MATLAB installation and torneTec software could not be removed. " +
                            "Possibly 'matlabrc.m' is read only.",
                            "Failed to remove integration",
                            MessageBoxButton.OK,
                            MessageBoxImage.Error);
                    }
                }
                else
                {
                    if (MatlabIntegrationManager.CanAddDsMatlabHook(this.MatlabRootDirectory))
                    {
                        MatlabIntegrationManager.AddDsMatlabHook(this.MatlabRootDirectory);
                    }
                    else
                    {
                        UserInteraction.ShowMessageBox("Could not add the torneTec MATLAB hook. MATLAB has not been integrated. Please contact torneTec Support.",
                            "Failed to add integration",
                            MessageBoxButton.OK,
                            MessageBoxImage.Error);
                    }
                }

                statusBar.OnFinishedLongRunningTask();
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, "AddRemoveMatlabMatlabIntegration");
            }
        }

        /// <summary>
        /// Returns true only when both versions are valid and the given version is neither greater
        /// than nor equal to "7.5". Example: "7.4" gives true, "7.5" gives false, and an invalid
        /// string gives false. If the query throws, the error is logged and false is returned, so
        /// the version does not block the action.
        /// </summary>
        private bool IsMatlabVersionLessRel2007B(string version)
        {
            string sourceVersion = "7.5"; // comparable version to Rel2007b

            IMatlabQuery query = MatlabIntegrationManager.CreateMatlabQuery();

            bool smallerVersion = false;

            try
            {
                if (query.IsValidVersion(sourceVersion) && query.IsValidVersion(version) &&
                    !query.IsSourceVersionGreaterDestinationVersion(version, sourceVersion) &&
                    !query.AreVersionsEqual(version, sourceVersion))
                {
                    smallerVersion = true;
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method torneTec.SessionManagerGUI.MatlabInstallationsView.MatlabInstallationInfo.IsMatlabVersionLessRel2007B.", ex);
            }

            return smallerVersion;
        }

        /// <summary>
        /// CallerMemberName fills in the calling member's name when no argument is passed; this
        /// class always passes an empty string to refresh all bindings.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
