/*
 * Drives a file-based license update: the user picks a CodeMeter context file, the tickets it
 * holds are fetched through GatewayAccess, and the checked tickets are sent back to produce an
 * update file. A ".TeldevelCmRaC" file is sent as raw text, while a path ending in "DsCmRaC" is
 * parsed into a DsCmRaC object and its decoded content is sent instead. ConfirmNavigationRequest
 * guards each wizard step and starts the update; results return through the two completion
 * callbacks, which fill the ticket lists or write the update file. Changing the context path sets
 * collectTicketsForContext, so OnNavigatedTo rescans the file the next time the license view
 * opens.
 */
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware.Json;
using System.Windows;
using System.ComponentModel;
using System.IO;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Constants = torneTec.SessionManager.Licensing.Constants;
using Prism.Commands;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class LicenseUpdateFileBasedStrategy : LicenseUpdateStrategy
    {
        #region FIELDS...

        private string contextFilePath;
        private string updateFilePath;
        /// <summary>
        /// Tickets from the last successful scan that passed AppliesToUpdate;
        /// UpdateInnerTicketsCollection copies them into the base class's InnerTicketsCollection.
        /// </summary>
        private readonly List<TicketViewModel> contextFileTickets = new List<TicketViewModel>();
        /// <summary>
        /// Set whenever the context path changes and cleared only after a scan has loaded tickets,
        /// so a failed or rejected scan is retried on the next visit to the license view.
        /// </summary>
        private bool collectTicketsForContext;
        /// <summary>
        /// Parsed context; null unless the path ends in "DsCmRaC" and parsing succeeded.
        /// PerformLicenseUpdate relies on this null to decide between the parsed content and the
        /// raw file text.
        /// </summary>
        private DsCmRaC tornetecContext;

        #endregion


        #region CONSTRUCTORS...

        public LicenseUpdateFileBasedStrategy()
        {
            this.BrowseContextFileCommand = new DelegateCommand(this.BrowseContextFile);
            this.RescanFileCommand = new DelegateCommand(this.ScanContextFile);
            // Typed paths go through the ContextFilePath setter, so they trigger the same reparse
            // and rescan flag as a browsed file.
            this.EnterContextFilePathCommand = new DelegateCommand<string>(param => this.ContextFilePath = param);
        }

        #endregion


        #region INTERFACE FILE BASED...

        public string DisplayNameChooseTargetContainer => "Select Context File";
        public string LongDescriptionChooseTargetContainer => Resources.LicenseUpdateFileBasedStrategy_LongDescriptionChooseTargetContainer_Select_a_context_file__TeldevelCmRaC__of_the_CmContainer_on_which_to_update_licenses__You_can_create_context_files_with_the_Teldevel_Systems_tool_CodeMeter_Control_Center_on_the_computer_with_the_CmContainer_;


        /// <summary>
        /// Chosen from Succeeded, which UpdateLicensesForContextCompleted sets before it raises
        /// change notifications for every property.
        /// </summary>
        public override string DisplayNameFinish => this.Succeeded ? Resources.DisplayNameFinish_Update_File_Generation_Completed : Resources.Failed_to_Generate_Update_File;

        public string ContextFilePath 
        { 
            get => this.contextFilePath; 
            set
            {
                // Setting the same path again does nothing, so it neither reparses the file nor
                // forces a rescan.
                if (this.contextFilePath != value)
                {
                    this.contextFilePath = value;
                    // The flag and the parsed context are both updated before the notification, so
                    // listeners already see the state for the new path.
                    this.collectTicketsForContext = true;
                    this.UpdateTornetecContext();
                    this.OnPropertyChanged(nameof(this.ContextFilePath));
                }
            } 
        }
        public ICommand BrowseContextFileCommand { get; }
        public ICommand RescanFileCommand { get; }
        public ICommand EnterContextFilePathCommand { get; }

        public string UpdateFilePath 
        {
            get => this.updateFilePath; 
            set
            {
                if (this.updateFilePath != value)
                {
                    this.updateFilePath = value;
                    this.OnPropertyChanged(nameof(this.UpdateFilePath));
                }
            }
        }

        public bool ShowFileBasedLicenseUpdateResultOverview => this.Succeeded;
        public string FileBasedLicenseUpdateResultOverviewLabel => "Resulting update file:";

        #endregion


        #region METHODS...

        private void UpdateTornetecContext()
        {
            try
            {
                this.tornetecContext = null;
                // Only a path ending in "DsCmRaC" is parsed here. For a ".TeldevelCmRaC" path,
                // tornetecContext stays null, and the raw file text is sent instead.
                if (this.ContextFilePath.EndsWith("DsCmRaC"))
                {
                    // A parse or read error is only logged, which leaves tornetecContext null;
                    // later steps then treat the file as raw context text.
                    this.tornetecContext = DsCmRaC.Deserialize(File.ReadAllText(this.ContextFilePath));
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
            }

        }

        private void BrowseContextFile()
        {
            // The path changes only when the dialog helper reports a confirmed choice; a cancel
            // keeps the current path.
            if (UserInteraction.BrowseContextFile(out string newFilePath))
            {
                this.ContextFilePath = newFilePath;
            }
        }

        private bool BrowseUpdateFile()
        {
            // Returns false when no file was chosen, and UpdateFilePath then keeps its previous
            // value; the context path is passed along to the dialog helper.
            bool result = UserInteraction.BrowseUpdateFile(out string newFilePath, this.ContextFilePath);
            if (result) 
            { 
                this.UpdateFilePath = newFilePath;
            }
            return result; 
        }

        private void ScanContextFile()
        {
            // A plain TeldevelCmRaC file is sent as read. Otherwise the decoded content of a parsed
            // DsCmRaC context is used. If neither applies, no scan starts and the list stays as it
            // was.
            if (File.Exists(this.ContextFilePath) && this.ContextFilePath.EndsWith(".TeldevelCmRaC"))
            {
                GatewayAccess.GetTicketsForContext(File.ReadAllText(this.contextFilePath), this.GetTicketsForContextCompleted);
            }
            else if (this.tornetecContext != null)
            {
                GatewayAccess.GetTicketsForContext(this.tornetecContext.TeldevelCmRaC_DecodedFromBase64, this.GetTicketsForContextCompleted);
            }
        }

        private void UpdateLicensesForContextCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // The worker result is an object array. Only slots 3 to 5 are read here: the call
                // result, the returned container context, and the command to run when done.
                object[] results = (object[])args.Result;

                CallResult callResult = (CallResult)results[3];
                string cmContainerContext = (string)results[4];
                var executeCommand = (ICommand)results[5];

                // All three conditions must hold. An Ok result with an empty context still counts
                // as a failure, and in that case no file is written.
                bool success = (callResult != null) && (callResult.Type == CallResultType.Ok) && !string.IsNullOrEmpty(cmContainerContext);

                if (success)
                {
                    // Successful => Update file is created for the user to import.
                    File.WriteAllText(this.UpdateFilePath, cmContainerContext);
                }

                // On failure the message is built from the call result, with the generic failure
                // text as a fallback.
                this.Result = success ? Resources.LicenseUpdateViewModel_UpdateLicensesForContextCompleted_UseTeldevelToolToImportFile : CallResult.GenerateMessageString(callResult, Resources.Failed_to_Generate_Update_File);
                this.Succeeded = success;
                this.Finished = true;
                // An empty property name tells WPF bindings that every property changed, which
                // refreshes DisplayNameFinish and ShowFileBasedLicenseUpdateResultOverview
                // together.
                this.OnPropertyChanged(string.Empty);
                // Runs in both the success and failure cases, and only after Result, Succeeded and
                // Finished are set; this is the deferred navigation to the finish view.
                executeCommand.Execute(null);

            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
            }
        }

        private void GetTicketsForContextCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                // The list is emptied before any check, so an error or rejected context leaves no
                // tickets from an earlier file; InnerTicketsCollection is not touched on those
                // paths.
                this.contextFileTickets.Clear();
                // Any result that is not a six-element array is ignored apart from the Tickets
                // notification below. Slot 4 is not read here.
                if (args.Result is object[] callResult && callResult.Length == 6)
                {
                    CallResult getTicketsForContextResult = (CallResult)callResult[0];
                    List<CmTicket> cmTickets = (List<CmTicket>)callResult[1];
                    uint firmCodeInContext = (uint)callResult[2];
                    string cmContainerSerialNumber = (string)callResult[3];
                    bool isAlreadyUpdatedContext = (bool)callResult[5];

                    // Error case
                    if (getTicketsForContextResult.Type != CallResultType.Ok)
                    {
                        UserInteraction.ShowMessageToUser(true, getTicketsForContextResult, MessageBoxButton.OK, Resources.LicenseUpdateFileBasedStrategy_GetTicketsForContextCompleted_An_error_occurred_while_trying_to_get_information_for_your_TeldevelCmRaC_file_);
                        return;
                    }

                    // Is context already updated?
                    if (isAlreadyUpdatedContext)
                    {
                        UserInteraction.ShowMessageBox(
                            string.Format(Resources.LicenseUpdateFileBasedStrategy_GetTicketsForContextCompleted_The_TeldevelCmRaC_file_does_not_represent_the_current_state_of_the_underlying_CmContainer___0___, cmContainerSerialNumber),
                            Resources.LicenseUpdateFileBasedStrategy_GetTicketsForContextCompleted_Wrong_TeldevelCmRaC_file);
                        return;
                    }

                    // Firmcode must fit
                    if (firmCodeInContext != Constants.FirmCode)
                    {
                        UserInteraction.ShowMessageBox(
                            string.Format(Resources.LicenseUpdateFileBasedStrategy_GetTicketsForContextCompleted_The_TeldevelCmRaC_file_is_based_on_a_FirmCode___0____The_expected_Firmcode_is___1___, firmCodeInContext, Constants.FirmCode),
                            Resources.LicenseUpdateFileBasedStrategy_GetTicketsForContextCompleted_Wrong_TeldevelCmRaC_file);
                        return;
                    }

                    // TeldevelCmRaC-file without licenses?
                    if (cmTickets.Count == 0)
                    {
                        UserInteraction.ShowMessageBox(Resources.LicenseUpdateFileBasedStrategy_GetTicketsForContextCompleted_No_licenses_found_in_the_TeldevelCmRaC_file_,
                                                    Resources.LicenseUpdateFileBasedStrategy_GetTicketsForContextCompleted_No_licenses);
                        return;
                    }

                    List<TicketViewModel> addedCollection = new List<TicketViewModel>();
                    foreach (CmTicket ticket in cmTickets)
                    {
                        // Only tickets that apply to an update are listed, and they start checked.
                        // If none qualify, the list is simply empty and no message is shown.
                        if (ticket.AppliesToUpdate())
                        {
                            addedCollection.Add(new TicketViewModel(ticket) { IsChecked = true });
                        }
                    }
                    this.contextFileTickets.AddRange(addedCollection);
                    // Cleared only here, so OnNavigatedTo skips the rescan once tickets were
                    // loaded for this path.
                    this.collectTicketsForContext = false;

                    this.UpdateInnerTicketsCollection();
                }
                this.OnPropertyChanged(nameof(this.Tickets));
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
            }
        }

        private void UpdateInnerTicketsCollection()
        {
            // Replaces rather than merges, so the shown tickets always match the last successful
            // scan.
            this.InnerTicketsCollection.Clear();
            this.InnerTicketsCollection.AddRange(this.contextFileTickets);
        }

        /// <summary>
        /// Returning false cancels the pending navigation. Any exception is logged and also cancels
        /// it.
        /// </summary>
        protected internal override bool ConfirmNavigationRequest(NavigationContext navigationContext, ICommand navigateToNextView)
        {
            try
            {
                // This branch applies only when moving from the target selection view into the
                // license list.
                if (navigationContext.Uri.OriginalString == "LicenseUpdateChooseLicensesView")
                {
                    // From target selection to ticket overview, if the update file gets chosen.
                    if (navigationContext.NavigationService.Journal.CurrentEntry.Uri.OriginalString == "LicenseUpdateChooseTargetContainerView")
                    {
                        // Check correct TeldevelCmRaC file
                        if (string.IsNullOrEmpty(this.ContextFilePath))
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_Select_a_TeldevelCmRaC_file_, Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_No_File_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }

                        // Only ".TeldevelCmRaC" and ".DsCmRaC" are accepted here, while
                        // UpdateTornetecContext checks for "DsCmRaC" without the dot.
                        if (!this.ContextFilePath.EndsWith(".TeldevelCmRaC") && !this.ContextFilePath.EndsWith(".DsCmRaC"))
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_Select_a_TeldevelCmRaC_file_, Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_Incorrect_File_Type, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }

                        if (!File.Exists(this.ContextFilePath))
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_The_specified_file_does_not_exist__Enter_a_valid_file_path_to_a_TeldevelCmRaC_file_, Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_File_Does_Not_Exist, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }

                        // A cancelled save dialog blocks navigation, so an update file path is
                        // always set before the license list is shown.
                        if (this.BrowseUpdateFile())
                        {
                            try
                            {
                                // Check, if the user has write access on the specified update file.
                                File.WriteAllText(this.UpdateFilePath, string.Empty);
                            }
                            catch (Exception ex)
                            {
                                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                                UserInteraction.ShowMessageBox(Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_An_error_occurred_while_trying_to_write_the_specified_file__Please_choose_another_file_path_, Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_Error);
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else if (navigationContext.Uri.OriginalString == "LicenseUpdateFinishView")
                {
                    // Before the update has run, this path validates the selection and starts it;
                    // afterwards the ticket refresh below is handled once.
                    if (!this.Finished)
                    {
                        // Refreshes the view of checked tickets so that boxes toggled in the list
                        // are counted.
                        this.CheckedTickets.Refresh();
                        var checkedTickets = this.CheckedTickets;
                        // From ticket overview to the finish view, if the update file gets generated
                        if (checkedTickets.Count < 1)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_No_licenses_are_selected_to_be_updated_, Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_No_License_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }

                        if (checkedTickets.Count > ApplicationSettings.LicenseAdministrationMaxCount)
                        {
                            UserInteraction.ShowMessageBox(string.Format(Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_The_number_of_licenses_which_can_be_updated_in_one_step_is_limited_to__0__, ApplicationSettings.LicenseAdministrationMaxCount), Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_Can_Not_Update_All_Licenses, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }

                        string instantlyMessage = string.Format(Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_Do_you_really_want_to_update__0__license_s___, checkedTickets.Count);
                        string additionalMessage = Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_This_may_take_some_minutes_;

                        // Check ticket count against the set size, set durationMessage accordingly
                        if (checkedTickets.Count > ApplicationSettings.EstimatedUpdateDurationSetSize)
                        {
                            int chunkCount = this.InnerTicketsCollection.Count / ApplicationSettings.EstimatedUpdateDurationSetSize;
                            int estimatedUpdateTime = chunkCount * ApplicationSettings.EstimatedUpdateDurationMinutesPerSet;
                            additionalMessage = string.Format(Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_This_may_take_longer_than__0__minutes_, estimatedUpdateTime);
                        }
                        
                        var result = UserInteraction.ShowMessageBox(instantlyMessage + additionalMessage, Resources.LicenseUpdateFileBasedStrategy_ConfirmNavigationRequest_Update_licenses_, MessageBoxButton.YesNo, icon: MessageBoxImage.Question);
                        if (result != MessageBoxResult.Yes)
                        {
                            return false;
                        }

                        // Navigation is cancelled here, and navigateToNextView is handed on so the
                        // completion callback can move to the finish view once the update result
                        // arrives.
                        this.PerformLicenseUpdate(navigateToNextView);
                        return false;
                    }
                    else if (!this.TicketsRefreshedAfterUpdate)
                    {
                        // After an update, the finish view is reached through the refresh call,
                        // which receives the navigation command in the same way.
                        this.RefreshTicketsForLicenseUpdate(navigateToNextView);
                        return false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
                return false;
            }
        }

        protected internal override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // Only the license list view triggers a scan, and only while the path has changed or
            // no scan has loaded tickets yet.
            if (navigationContext.Uri.OriginalString == "LicenseUpdateChooseLicensesView")
            {
                if (this.collectTicketsForContext)
                {
                    this.ScanContextFile();
                }
            }
        }

        protected internal override void PerformLicenseUpdate(ICommand executeCommandWhenFinished)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");
                // ProcessedTicketsCollection is rebuilt from the checked tickets, in the same
                // order as the CmTicket list sent to the gateway.
                this.ProcessedTicketsCollection.Clear();
                List<CmTicket> tickets = new List<CmTicket>();
                foreach(TicketViewModel ticketViewModel in this.CheckedTickets)
                {
                    this.ProcessedTicketsCollection.Add(ticketViewModel);
                    tickets.Add(ticketViewModel.WrappedItem);
                }
                // Sends the decoded parsed context when one exists, and the raw file text
                // otherwise. The outcome is handled in UpdateLicensesForContextCompleted, so
                // "End." only marks that the request was issued.
                GatewayAccess.UpdateLicenses(tornetecContext == null ? File.ReadAllText(this.ContextFilePath) : tornetecContext.TeldevelCmRaC_DecodedFromBase64, tickets, executeCommandWhenFinished, this.UpdateLicensesForContextCompleted);
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.");
            }
            catch (Exception ex)
            {
                // Only failures in preparing or issuing the request land here; a failing gateway
                // call is reported through the completion callback instead.
                this.Succeeded = false;
                SessionManagerLogging.WriteExceptionLogEntry(this.GetType(), true, ex);
            }
        }

        protected internal override void Rescan()
        {
            // The shown list is emptied first. If ScanContextFile starts no request, for example
            // because the file is missing and nothing was parsed, the list stays empty.
            this.InnerTicketsCollection.Clear();
            this.ScanContextFile();
        }

        protected internal override void Reset()
        {
            base.Reset();
            // The backing fields are assigned directly, which bypasses the setters, so no change
            // notification, reparse or rescan flag follows.
            this.contextFilePath = string.Empty;
            this.updateFilePath = string.Empty;
            this.contextFileTickets.Clear();
        }

        /// <summary>
        /// The body is empty, so container property changes have no effect on this strategy.
        /// </summary>
        internal override void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion
    }
}
