/*
 * Drives the choose-container and finish steps of license confirmation. In a container mode the
 * user picks a container from the LicenseContainers singleton, and the list is rebuilt whenever
 * the singleton changes until the run finishes. In the file-based mode the user picks a context
 * file, and a '.DsCmRaC' file is parsed as soon as its path is set. A navigation request to the
 * finish view validates the input, asks for confirmation, hands the request to GatewayAccess and
 * refuses that navigation. ConfirmLicensesCompleted later stores the result, tickets and container
 * name, marks the run finished and advances the wizard.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Prism.Commands;
using Prism.Ioc;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using CmContainer = torneTec.SessionManager.Licensing.CmContainer;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class LicenseConfirmationViewModel : LicenseAdministrationScenarioViewModel, IConfirmNavigationRequest
    {
        #region Member

        string contextFilePath;
        readonly ICollectionView tickets;
        readonly ICollectionView containers;
        readonly ObservableCollection<TicketViewModel> innerTicketCollection = new ObservableCollection<TicketViewModel>();
        readonly ObservableCollection<ContainerViewModel> innerContainerCollection = new ObservableCollection<ContainerViewModel>();
        /// <summary>
        /// File-based is the starting mode, so the constructor's first CollectContainers yields an
        /// empty list.
        /// </summary>
        LicenseContainerAccess licenseContainerAccess = Misc.LicenseContainerAccess.FileBased;
        readonly ICommand rescanCommand;
        /// <summary>
        /// Name of the container the last confirmation ran on. It is taken from the completion
        /// result and used in the result texts.
        /// </summary>
        string processedContainer;
        ContainerViewModel targetContainer;
        /// <summary>
        /// Parsed form of a '.DsCmRaC' context file. It is null for any other path, an empty path
        /// or a file that failed to parse, and in those cases the raw file text is sent instead.
        /// </summary>
        DsCmRaC tornetecContext;

        #endregion

        #region Private Methods

        /// <summary>
        /// Clears the context first so a stale parse never survives a path change. Only paths
        /// ending in 'DsCmRaC' are read, and any read or parse exception is logged and leaves the
        /// context null.
        /// </summary>
        private void UpdateTornetecContext()
        {
            try
            {
                tornetecContext = null;

                if (ContextFilePath.EndsWith("DsCmRaC"))
                {
                    string jsonContent = File.ReadAllText(ContextFilePath);
                    tornetecContext = DsCmRaC.Deserialize(jsonContent);
                }
            }
            catch (Exception xc)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, xc);
            }
        }

        /// <summary>
        /// async void, so exceptions must be caught here. The target is copied to a local so a
        /// selection change during the await does not switch the container being flashed.
        /// </summary>
        private async void FlashContainerLed()
        {
            try
            {
                ContainerViewModel target = TargetContainer;
                if (target != null)
                {
                    await target.FlashLeds();
                }
            }
            catch (Exception xc)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, xc);
            }
        }

        /// <summary>
        /// Unwraps the tickets in the order of the inner collection, not in the LicenseName sort of
        /// the Tickets view. The list is empty when no confirmation has succeeded since the last
        /// Reset.
        /// </summary>
        private List<CmTicket> GetTicketsForConfirmation()
        {
            List<CmTicket> ticketsForConfirmation = new List<CmTicket>();
            foreach (TicketViewModel model in innerTicketCollection)
            {
                ticketsForConfirmation.Add(model.WrappedItem);
            }
            return ticketsForConfirmation;
        }

        void BrowseContextFile()
        {
            string filePath;
            if (UserInteraction.BrowseContextFile(out filePath, true))
            {
                ContextFilePath = filePath;
            }
        }

        /// <summary>
        /// Builds the list for the current access mode and then swaps it into the bound collection
        /// with one Clear plus AddRange. Local and LAN list dongles first, then Act containers. The
        /// file-based mode matches no branch and leaves the list empty.
        /// </summary>
        void CollectContainers()
        {
            var containerToShow = new List<ContainerViewModel>();
            if (LicenseContainerAccess == Misc.LicenseContainerAccess.Local)
            {
                foreach (CmContainer container in LicenseContainers.Instance.LocalTornetecDongles)
                {
                    containerToShow.Add(new ContainerViewModel(container));
                }
                foreach (CmContainer container in LicenseContainers.Instance.LocalTornetecAct)
                {
                    containerToShow.Add(new ContainerViewModel(container));
                }
            }
            if (LicenseContainerAccess == Misc.LicenseContainerAccess.Lan)
            {
                foreach (CmContainer container in LicenseContainers.Instance.LanTornetecDongles)
                {
                    containerToShow.Add(new ContainerViewModel(container));
                }
                foreach (CmContainer container in LicenseContainers.Instance.LanTornetecAct)
                {
                    containerToShow.Add(new ContainerViewModel(container));
                }
            }
            if (LicenseContainerAccess == Misc.LicenseContainerAccess.TornetecHardwareBased)
            {
                List<SystemInfo> tornetecSystemsWithAccessDenied = new List<SystemInfo>();
                foreach (CmContainer container in LicenseContainers.Instance.AllTornetecHardwareContainers)
                {
                    // An embedded container on a system whose updates are blocked is hidden rather
                    // than listed. Its system is remembered once, so a system with three such
                    // containers produces one log entry, not three.
                    if (container.ActId.IsEmbeddedContainer() && container.TornetecHardwareSystemInfo.UpdateBlocked)
                    {
                        if (!tornetecSystemsWithAccessDenied.Contains(container.TornetecHardwareSystemInfo))
                        {
                            tornetecSystemsWithAccessDenied.Add(container.TornetecHardwareSystemInfo);
                        }
                    }
                    else
                    {
                        containerToShow.Add(new ContainerViewModel(container));
                    }
                }
                foreach (SystemInfo systemInfo in tornetecSystemsWithAccessDenied)
                {
                    SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(),
                        $"torneTec system '{systemInfo.URL}': {systemInfo.UpdateBlockedReasonText}", nameof(CollectContainers));
                }
            }

            innerContainerCollection.Clear();
            innerContainerCollection.AddRange(containerToShow);
        }

        private void GetTicketsForContainersCompleted(object sender, RunWorkerCompletedEventArgs runWorkerCompletedEventArgs)
        {
            try
            {
                // update properties
                List<ContainerViewModel> runResult = runWorkerCompletedEventArgs.Result as List<ContainerViewModel>;
                if (runResult != null)
                {
                    innerContainerCollection.Clear();
                    foreach (ContainerViewModel container in runResult)
                    {
                        if (container.HasUnconfirmedLicenseTransfers)
                        {
                            innerContainerCollection.Add(container);
                        }
                    }
                    if (innerContainerCollection.Count == 0)
                    {
                        UserInteraction.ShowMessageBox("Could not find any CmContainer for " +
                                                       "which a License Confirmation is required.",
                            "No License Confirmation required", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                } 
            }
            catch (Exception xc)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, xc);
            }
        }

        private void ConfirmLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // show results
                CallResult callResult = new CallResult();
                bool success = false;
                // The completion result must be an object array of exactly three items: the
                // CallResult, the ticket list and the container name. Any other shape leaves
                // success false and reports the default CallResult created above.
                object[] runResult = args.Result as object[];
                if (runResult != null && runResult.Length == 3)
                {
                    processedContainer = runResult[2] as string;
                    callResult = runResult[0] as CallResult;
                    List<CmTicket> dongles = runResult[1] as List<CmTicket>;
                    // Success needs an Ok result and a non-null ticket list. The ticket collection
                    // is only replaced on success, so a failure keeps the previous tickets.
                    success = callResult != null && callResult.Type == CallResultType.Ok && dongles != null;
                    if (success)
                    {
                        List<TicketViewModel> displayDongles = new List<TicketViewModel>();
                        foreach (CmTicket dongle in dongles)
                        {
                            displayDongles.Add(new TicketViewModel(dongle));
                        }
                        innerTicketCollection.Clear();
                        innerTicketCollection.AddRange(displayDongles);
                    }
                }
                Result = success ? string.Format(Resources.LicenseConfirmationViewModel_Succeeded, processedContainer) : CallResult.GenerateMessageString(callResult,@"An error occurred during license confirmation.", false);
                Failed = !success;
                Finished = true;
                // An empty property name refreshes every binding, covering the properties derived
                // from Failed, Finished and processedContainer.
                OnPropertyChanged(string.Empty);
                // Finished is already true at this point, so a navigation request to the finish
                // view no longer enters the confirmation block in ConfirmNavigationRequest.
                ParentViewModel.NextCommand.Execute(null);
            }
            catch (Exception xc)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, xc);
            }
        }

        private void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            // Once a run is finished the container list stays as it was, so a later change in the
            // singleton does not replace what was shown.
            if (!Finished)
            {
                CollectContainers();
            }
        }

        private void PerformLicenseConfirmation()
        {
            try
            {
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "PerformLicenseConfirmation");
                // All three container modes send the selected container; ConfirmNavigationRequest
                // has already ensured TargetContainer is set for them. The outcome is processed in
                // ConfirmLicensesCompleted, not here.
                switch (LicenseContainerAccess)
                {
                    case Misc.LicenseContainerAccess.Local:
                    case Misc.LicenseContainerAccess.Lan:
                    case Misc.LicenseContainerAccess.TornetecHardwareBased:
                        GatewayAccess.PerformConfirmation(TargetContainer.WrappedItem, ConfirmLicensesCompleted);
                        break;
                    case Misc.LicenseContainerAccess.FileBased:
                        // A ".TeldevelCmRaC" file, or a ".DsCmRaC" file that failed to parse, is sent
                        // as its raw text; a parsed context sends its decoded payload instead.
                        if (tornetecContext == null)
                        {
                            GatewayAccess.PerformConfirmation(File.ReadAllText(ContextFilePath), ConfirmLicensesCompleted);
                        }
                        else {
                            GatewayAccess.PerformConfirmation(tornetecContext.TeldevelCmRaC_DecodedFromBase64, ConfirmLicensesCompleted);
                        }
                        break;
                }
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "PerformLicenseConfirmation");
            }
            catch (Exception xc)
            {
                // A failure here sets Failed but not Finished, and the caller then refuses the
                // navigation, so the wizard stays on the current step.
                Failed = true;
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, xc);
            }
        }

        /// <summary>
        /// Empties the list at once and asks the singleton to refresh only the location of the
        /// current mode. The list is rebuilt by LicenseContainersOnPropertyChanged when the
        /// singleton reports a change. In file-based mode nothing is refreshed and the list stays
        /// empty.
        /// </summary>
        void RescanContainers()
        {
            innerContainerCollection.Clear();
            if (LicenseContainerAccess == Misc.LicenseContainerAccess.Local)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.Local, false, false);
            }
            else if (LicenseContainerAccess == Misc.LicenseContainerAccess.Lan)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.LAN, false, false);
            }
            else if (LicenseContainerAccess == Misc.LicenseContainerAccess.TornetecHardwareBased)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.torneTecHardware, false, false);
            }
        }

        void CreateReport()
        {
            try
            {
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "CreateReport");
                UserInteraction.GenerateReport(GetTicketsForConfirmation(), @"LicenseConfirmation", false);
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "CreateReport");
            }
            catch (Exception xc)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, xc);
            }
        }

        #endregion

        #region Properties

        public ICommand BrowseContextFileCommand { get; }

        public bool ContainerBasedConfirmation => !FileBasedConfirmation;

        public ICollectionView Containers => containers;

        /// <summary>
        /// A new path is re-parsed before the change is announced, so bindings and
        /// PerformLicenseConfirmation see a context that matches the path. Assigning the same path
        /// does nothing.
        /// </summary>
        public string ContextFilePath
        {
            get { return contextFilePath; }
            set
            {
                if (contextFilePath != value)
                {
                    contextFilePath = value;
                    UpdateTornetecContext();
                    OnPropertyChanged(nameof(ContextFilePath));
                }
            }
        }

        public string DisplayNameChooseTargetContainer => Resources.LicenseConfirmationViewModel_DisplayNameChooseTargetContainer_Select_CmContainer_for_License_Confirmation;

        public string DisplayNameShowTickets => Resources.LicenseConfirmationViewModel_DisplayNameShowTickets_Current_License_s__State;

        public override string DisplayNameFinish => Failed ? Resources.LicenseConfirmationViewModel_DisplayNameFinish_License_Confirmation_Failed : Resources.LicenseConfirmationViewModel_DisplayNameFinish_License_Confirmation_Finished_Successfully;

        public bool FileBasedConfirmation => LicenseContainerAccess == Misc.LicenseContainerAccess.FileBased;

        public Misc.LicenseContainerAccess LicenseContainerAccess
        {
            get { return licenseContainerAccess; }
            set
            {
                // On a real change the list is rebuilt for the new mode, and then every binding is
                // refreshed. FileBasedConfirmation, ContainerBasedConfirmation, the descriptions
                // and TornetecHardwareBasedAccessEnabled all derive from the mode. TargetContainer
                // is left unchanged.
                if (value != licenseContainerAccess)
                {
                    licenseContainerAccess = value;
                    OnPropertyChanged(nameof(LicenseContainerAccess));
                    CollectContainers();
                    OnPropertyChanged(string.Empty);
                }
            }
        }

        public string LongDescriptionChooseTargetContainer
        {
            get
            {
                // Any value not listed here yields an empty description.
                switch (LicenseContainerAccess)
                {
                    case Misc.LicenseContainerAccess.Local:
                        return Resources.LicenseConfirmationViewModel_LongDescriptionChooseTargetContainer_Local;
                    case Misc.LicenseContainerAccess.Lan:
                        return Resources.LicenseConfirmationViewModel_LongDescriptionChooseTargetContainer_Lan;
                    case Misc.LicenseContainerAccess.FileBased:
                        return Resources.LicenseConfirmationViewModel_LongDescriptionChooseTargetContainer_FileBased;
                    case Misc.LicenseContainerAccess.TornetecHardwareBased:
                        return "Select the CmContainer on a torneTec hardware system for which you want to perform a license confirmation.";
                }
                return string.Empty;
            }
        }

        public ICommand RescanCommand => rescanCommand;

        public string ResultOverviewLabel
        {
            get
            {
                return String.Format(Resources.LicenseConfirmationViewModel_ResultOverviewLabel_Ticket_IDs_used_with_the___0___CmContainer_, processedContainer);
            }
        }

        public string FileBasedConfirmationResultOverviewLabel => Resources.LicenseConfirmationViewModel_FileBasedConfirmationResultOverviewLabel;

        public bool ShowFileBasedActivationResultOverview => LicenseContainerAccess == Misc.LicenseContainerAccess.FileBased && !Failed;

        /// <summary>
        /// True in every case except a failed file-based run: container runs always show the label,
        /// and file-based runs show it only on success.
        /// </summary>
        public bool ShowResultOverviewLabel => (!Failed || ContainerBasedConfirmation);

        public ContainerViewModel TargetContainer
        {
            get { return targetContainer; }
            // Clears IsSelected on the old container before setting it on the new one, so setting
            // the same container again still ends with it selected. All properties are raised
            // because FlashLedEnabled and the other target-based properties depend on it.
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

        public ICollectionView Tickets => tickets;

        /// <summary>
        /// Gets the command for the "Create Report" button.
        /// </summary>
        /// <value>The command for the "Create Report" button.</value>
        public ICommand CreateReportCommand { get; }

        public ICommand FlashLedCommand { get; }

        public bool FlashLedEnabled => Containers != null && TargetContainer?.SupportsFlashLed == true; 

        public bool TornetecHardwareBasedAccessEnabled => LicenseContainerAccess == Misc.LicenseContainerAccess.TornetecHardwareBased;

        public ICommand ConfigureTornetecHardwareUrlsCommand { get; }
        
        #endregion

        #region Constructors

        public LicenseConfirmationViewModel()
            : base(ContainerLocator.Current.Resolve<LicenseConfirmationStartupViewModel>())
        {
            BrowseContextFileCommand = new DelegateCommand(BrowseContextFile);
            rescanCommand = new DelegateCommand(RescanContainers);
            CreateReportCommand = new DelegateCommand(CreateReport);
            FlashLedCommand = new DelegateCommand(FlashContainerLed);
            ConfigureTornetecHardwareUrlsCommand = new DelegateCommand(TornetecSystemsViewModel.ConfigureTornetecSystemsUrls);

            containers = new ListCollectionView(innerContainerCollection);
            // Subscribes to the singleton so the container list follows its changes through
            // LicenseContainersOnPropertyChanged.
            LicenseContainers.Instance.PropertyChanged += LicenseContainersOnPropertyChanged;
            tickets = new ListCollectionView(innerTicketCollection);
            // Only the view is sorted, by LicenseName ascending; the inner collection keeps
            // insertion order.
            tickets.SortDescriptions.Add(new SortDescription("LicenseName", ListSortDirection.Ascending));
            // Reset runs before CollectContainers so the path, context and flags are initialized.
            // In the default file-based mode the collected list is empty.
            Reset();
            CollectContainers();
        }

        #endregion

        #region Overrides
        /// <inheritdoc />
        protected internal sealed override void Reset()
        {
            // Clears the result, the ticket list and both flags, but keeps LicenseContainerAccess,
            // the container list and TargetContainer.
            Result = string.Empty;
            processedContainer = string.Empty;
            tornetecContext = null;
            // Assigning an empty path triggers UpdateTornetecContext, which leaves the context
            // null.
            ContextFilePath = string.Empty;
            innerTicketCollection.Clear();
            Failed = false;
            Finished = false;
        }

        #endregion

        #region IConfirmNavigationRequest

        public void ConfirmNavigationRequest(NavigationContext navigationContext, Action<bool> continuationCallback)
        {
            // Only a request for the finish view made before a run has finished is checked. Every
            // other target, and the finish view once Finished is true, passes at once.
            if (navigationContext.Uri.OriginalString == @"LicenseConfirmationFinishView" && !Finished)
            {
                if (ContainerBasedConfirmation && TargetContainer == null)
                {
                    UserInteraction.ShowMessageBox(Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_Select_a_CmContainer_to_perform_license_confirmation_,
                        Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_No_CmContainer_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                    continuationCallback(false);
                    return;
                }
                if (FileBasedConfirmation)
                {
                    if (string.IsNullOrEmpty(ContextFilePath))
                    {
                        UserInteraction.ShowMessageBox(Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_Specify_a_TeldevelCmRaC_file_,
                            Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_No_File_Specified, MessageBoxButton.OK, MessageBoxImage.Information);
                        continuationCallback(false);
                        return;
                    }
                    // The extension test is case sensitive, so a path such as 'license.dscmrac' is
                    // rejected with the incorrect-type message.
                    if (!ContextFilePath.EndsWith(".TeldevelCmRaC") && 
                        !ContextFilePath.EndsWith(".DsCmRaC"))
                    {
                        UserInteraction.ShowMessageBox(Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_Specify_a_TeldevelCmRaC_file_,
                            Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_Incorrect_File_Type, MessageBoxButton.OK, MessageBoxImage.Information);
                        continuationCallback(false);
                        return;
                    }
                    if (!File.Exists(ContextFilePath))
                    {
                        UserInteraction.ShowMessageBox(Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_The_specified_file_does_not_exist__Enter_a_valid_file_path_,
                            Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_File_Does_Not_Exist, MessageBoxButton.OK, MessageBoxImage.Information);
                        continuationCallback(false);
                        return;
                    }
                }
                // Any answer other than Yes refuses the navigation without sending anything.
                if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_Do_you_really_want_to_perform_license_confirmation_, Resources.LicenseConfirmationViewModel_ConfirmNavigationRequest_Send_license_confirmation_, MessageBoxButton.YesNo, MessageBoxImage.Question))
                {
                    continuationCallback(false);
                    return;
                }
                PerformLicenseConfirmation();
                // The confirmation has been started, but this navigation is still refused. The
                // step changes only after ConfirmLicensesCompleted sets Finished and executes
                // NextCommand.
                continuationCallback(false);
                return;
            }
            continuationCallback(true);
        }

        #endregion
    }
}
