/*
 * Runs a wizard that deactivates licenses from LAN CmContainers across the views
 * LicenseDeactivationChooseTargetContainerView, LicenseDeactivationChooseLicensesView and
 * LicenseDeactivationFinishView. ConfirmNavigationRequest checks each step and returns false while
 * asynchronous work runs. It hands the navigate command down a chain of completion callbacks:
 * ticket retrieval fills lanContainerInfos, deactivation yields per-container strings, these are
 * applied to the containers, and receipts are sent before Result and Succeeded are set and the
 * command runs again. lanContainerInfos, keyed by container serial, is the cache that the ticket
 * list, deactivation and apply steps read. errorOccurred carries failures from earlier stages into
 * the final outcome.
 */
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using Prism.Regions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Fills in the deactivation steps for LAN containers on top of LicenseDeactivationStrategy,
    /// whose members (Tickets, InnerTicketsCollection, CheckedTickets, Result, Succeeded, Finished)
    /// it reads and sets.
    /// </summary>
    public class LicenseDeactivationImplicitFileBasedStrategy : LicenseDeactivationStrategy
    {
        #region Properties

        /// <summary>
        /// Fixed heading text bound by the target container selection view.
        /// </summary>
        public string DisplayNameChooseTargetContainer
        {
            get
            {
                return "Select CmContainer";
            }
        }

        /// <summary>
        /// Fixed explanatory text for the container selection page; it tells the user that license
        /// selection follows on the next page.
        /// </summary>
        public string LongDescriptionChooseTargetContainer
        {
            get
            {
                return "Select the CmContainer from which to deactivate licenses. "
                    + "On the next page you can select the licenses which should actually be deactivated.";
            }
        }

        /// <summary>
        /// Chooses the finish page title from Succeeded, so it only reads correctly after
        /// SendReceiptsCompleted or ImplicitFileBasedUpdateFileCreationCompleted has set that flag.
        /// </summary>
        public override string DisplayNameFinish
        {
            get
            {
                if (!Succeeded)
                {
                    return Resources.LicenseDeactivationViewModel_DisplayNameFinish_License_Deactivation_Failed;
                }
                return Resources.LicenseDeactivationViewModel_DisplayNameFinish_License_Deactivation_Completed;
            }
        }

        /// <summary>
        /// Lazily wraps innerLanContainersCollection in a view that is built once and reused; the
        /// view observes the collection, so later Clear and AddRange calls show up without
        /// rebuilding it.
        /// </summary>
        public ICollectionView LanContainers
        {
            get
            {
                if (lanContainers == null)
                {
                    lanContainers = new ListCollectionView(innerLanContainersCollection);
                    // Sorts containers by their Serial property and groups them under their
                    // ServerName, so containers from the same server appear together.
                    lanContainers.SortDescriptions.Add(new SortDescription("Serial", ListSortDirection.Ascending));
                    lanContainers.GroupDescriptions.Add(new PropertyGroupDescription("ServerName"));
                }
                return lanContainers;
            }
        }

        /// <summary>
        /// Builds a new list on each access from the containers the user has ticked; callers that
        /// need it more than once should keep the result, as ConfirmNavigationRequest does.
        /// </summary>
        private List<ContainerViewModel> CheckedContainers
        {
            get
            {
                return innerLanContainersCollection.Where(container => container.IsChecked).ToList();
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// Backing store for LanContainers; it is rebuilt from LicenseContainers.Instance and
        /// cleared by Rescan and Reset.
        /// </summary>
        private readonly ObservableCollection<ContainerViewModel> innerLanContainersCollection = new ObservableCollection<ContainerViewModel>();

        /// <summary>
        /// Cache keyed by container serial, holding the container view model, the string returned
        /// by ticket retrieval, and the tickets that qualify for deactivation. A serial is present
        /// only after its ticket retrieval succeeded, so a missing key means tickets still have to
        /// be fetched.
        /// </summary>
        private readonly Dictionary<string, Tuple<ContainerViewModel, string, List<TicketViewModel>>> lanContainerInfos =
                                                                                                            new Dictionary<string, Tuple<ContainerViewModel, string, List<TicketViewModel>>>();

        /// <summary>
        /// Created on first access of LanContainers and never replaced.
        /// </summary>
        private ListCollectionView lanContainers;
        /// <summary>
        /// Starts true so that the first visit to the target container view builds the container
        /// list; cleared once a rebuild runs and set again by Reset.
        /// </summary>
        private bool updateInnerLanContainersCollection = true;
        /// <summary>
        /// Set by Reset to force a ticket list rebuild on the next visit to the license selection
        /// view; otherwise only the pending update notice is shown there.
        /// </summary>
        private bool updateInnerTicketsCollection;
        /// <summary>
        /// Latched by the update-file and apply callbacks when any container fails;
        /// SendReceiptsCompleted then reports failure even if every receipt went through. Only
        /// Reset clears it.
        /// </summary>
        private bool errorOccurred;
        /// <summary>
        /// Set on each visit to the license selection view and cleared after the notice is handled,
        /// so the notice about licenses needing an update is shown at most once per visit.
        /// </summary>
        private bool showPendingUpdatesInfoToUser;

        #endregion

        #region Constructor

        public LicenseDeactivationImplicitFileBasedStrategy()
        {
            // Groups the ticket list by ServerName, which GetTicketsForContainersCompleted copies
            // onto each TicketViewModel from its container.
            Tickets.GroupDescriptions.Add(new PropertyGroupDescription("ServerName"));
        }

        #endregion

        #region Private Methods


        /// <summary>
        /// Rebuilds InnerTicketsCollection from the cached tickets of the containers that are
        /// checked right now, so unticking a container drops its tickets without a new gateway
        /// call.
        /// </summary>
        private void UpdateInnerTicketsCollection()
        {
            try
            {
                InnerTicketsCollection.Clear();

                // Clearing the flag here means a later visit to the license selection view only
                // repeats the pending update notice instead of rebuilding.
                updateInnerTicketsCollection = false;

                // Collect tickets.
                ObservableCollection<TicketViewModel> filteredTickets = new ObservableCollection<TicketViewModel>();
                // Checked containers without a cache entry are skipped, for example those whose
                // ticket retrieval failed; they contribute no tickets.
                foreach (ContainerViewModel container in CheckedContainers)
                {
                    Tuple<ContainerViewModel, string, List<TicketViewModel>> containerInfo;
                    if (lanContainerInfos.TryGetValue(container.Serial, out containerInfo))
                    {
                        filteredTickets.AddRange(containerInfo.Item3);
                    }
                }
                InnerTicketsCollection.AddRange(filteredTickets);

                // Shows the pending update notice once the list is filled, but only when the user
                // has just navigated to the license selection view.
                if (showPendingUpdatesInfoToUser)
                {
                    ShowPendingUpdatesInfoToUser();
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "UpdateInnerTicketsCollection");
            }
        }

        /// <summary>
        /// Rebuilds the container list from the LicenseContainers singleton, taking LanTornetecAct
        /// containers first and LanTornetecDongles after them. The order only matters before
        /// sorting by Serial in LanContainers. Any exception is logged and leaves the list partly
        /// or fully empty.
        /// </summary>
        private void UpdateInnerLanContainersCollection()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "UpdateInnerLanContainersCollection");

            try
            {
                innerLanContainersCollection.Clear();

                // The flag is cleared before the build, so a failed rebuild is not retried
                // automatically on the next visit; Reset or a container change event is needed.
                updateInnerLanContainersCollection = false;

                ObservableCollection<ContainerViewModel> containerViewModels = new ObservableCollection<ContainerViewModel>();

                foreach (CmContainer container in LicenseContainers.Instance.LanTornetecAct)
                {
                    // Each container is wrapped in a new view model, so the list holds fresh
                    // objects after every rebuild.
                    containerViewModels.Add(new ContainerViewModel(container));
                }

                foreach (CmContainer container in LicenseContainers.Instance.LanTornetecDongles)
                {
                    containerViewModels.Add(new ContainerViewModel(container));
                }

                // Add collected containers to the collection of all containers and notify.
                innerLanContainersCollection.AddRange(containerViewModels);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "UpdateInnerLanContainersCollection");
            }

            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "UpdateInnerLanContainersCollection");
        }



        /// <summary>
        /// Second stage of the deactivation chain, called when GatewayAccess.DeactivateLicenses
        /// finishes. Result slot 1 holds one tuple per container: serial, returned string and call
        /// result; slot 2 holds the navigate command. Successful containers go on to
        /// ApplyUpdateFilesToContainers. If none succeeded, the wizard ends here with a failure
        /// message.
        /// </summary>
        private void ImplicitFileBasedUpdateFileCreationCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] parameters = args.Result as object[];
                List<Tuple<string, string, CallResult>> updateFileStringsResult = parameters[1] as List<Tuple<string, string, CallResult>>;
                ICommand executeCommandWhenFinished = parameters[2] as ICommand;

                List<string> errorContainers = new List<string>();
                bool atLeastOneCmContainerWithoutError = false;

                // Pairs each successful container's CmContainer with its returned string; failed
                // containers are left out so later stages touch only working ones.
                List<Tuple<CmContainer, string>> updateFileStringsTupleList = new List<Tuple<CmContainer, string>>();
                foreach (Tuple<string, string, CallResult> updateFileStringsTuple in updateFileStringsResult)
                {
                    if (updateFileStringsTuple.Item3.Type != CallResultType.Ok)
                    {
                        errorContainers.Add(updateFileStringsTuple.Item1);
                    }
                    else
                    {
                        atLeastOneCmContainerWithoutError = true;
                        // Looks up the container by serial in the cache filled during ticket
                        // retrieval; only serials from that cache were sent to the gateway.
                        Tuple<ContainerViewModel, string, List<TicketViewModel>> containerInfo = lanContainerInfos[updateFileStringsTuple.Item1];
                        updateFileStringsTupleList.Add(new Tuple<CmContainer, string>(containerInfo.Item1.WrappedItem, updateFileStringsTuple.Item2));
                    }
                }

                // Partial failures are reported to the user but do not stop the other containers;
                // errorOccurred makes the final result a failure anyway.
                if (errorContainers.Count > 0)
                {
                    errorOccurred = true;
                    string errorOccurredMessageBoxText =
                        string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_An_error_occurred_for_the_following_CmContainer_s____0__,
                        errorContainers.GetSingleQuotedCommaSeparatedStrings());
                    // The extra sentence is added only when some containers still continue, so a
                    // total failure does not claim that work goes on.
                    if (atLeastOneCmContainerWithoutError)
                    {
                        errorOccurredMessageBoxText +=
                            Environment.NewLine + Resources.LicenseDeactivationImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_License_deactivation_will_be_continued_only_for_the_other_CmContainers_;
                    }
                    UserInteraction.ShowMessageBox(errorOccurredMessageBoxText, Resources.LicenseDeactivationImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_Error_occurred, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }

                // With at least one success the chain goes on; the command is not executed here,
                // because ApplyUpdateFilesToContainersCompleted and later SendReceiptsCompleted
                // finish the wizard.
                if (atLeastOneCmContainerWithoutError)
                {
                    // Update @Licenses.
                    BackgroundOperations.ApplyUpdateFilesToContainers(updateFileStringsTupleList, executeCommandWhenFinished, ApplyUpdateFilesToContainersCompleted);
                }
                else
                {
                    // Total failure: the first entry's serial and call result give the detail
                    // text, even when several containers failed.
                    CallResult callResult = updateFileStringsResult[0].Item3;
                    string errorContainerSerial = updateFileStringsResult[0].Item1;
                    Result = string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_Failed_to_deactivate_licenses_from_CmContainer___0___, errorContainerSerial);
                    Result = CallResult.GenerateMessageString(callResult,
                        string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_Failed_to_deactivate_licenses_from_CmContainer___0___, errorContainerSerial), false);

                    // With several failures the wording changes so the detail is presented as
                    // extra information for the first container instead of as the only failure.
                    if (errorContainers.Count > 1)
                    {
                        Result = CallResult.GenerateMessageString(callResult,
                            string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_Failed_to_deactivate_licenses__Here_is_further_error_info_for_CmContainer___0___,
                            errorContainerSerial), false);
                    }

                    // In this branch no container succeeded, so Succeeded becomes false.
                    Succeeded = atLeastOneCmContainerWithoutError;
                    Finished = true;
                    // An empty property name raises PropertyChanged for all properties, refreshing
                    // DisplayNameFinish, Result and every other binding at once.
                    OnPropertyChanged(string.Empty);
                    // Executing the navigate command again re-enters ConfirmNavigationRequest with
                    // Finished true, which lets the wizard move to the finish view.
                    executeCommandWhenFinished.Execute(null);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "ImplicitFileBasedUpdateFileCreationCompleted");
            }
        }

        /// <summary>
        /// Third stage, called after the returned strings were applied to the containers. Result
        /// slot 1 holds serial and call result per container. Receipts are requested for every
        /// container in the list, including those whose apply failed; the failure is recorded in
        /// errorOccurred.
        /// </summary>
        private void ApplyUpdateFilesToContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] parameters = args.Result as object[];
                List<Tuple<string, CallResult>> applyUpdateFilesResult = parameters[1] as List<Tuple<string, CallResult>>;
                ICommand executeCommandWhenFinished = parameters[2] as ICommand;

                List<string> errorContainers = new List<string>();
                List<Tuple<CmContainer, List<CmTicket>>> containersWithTickets = new List<Tuple<CmContainer, List<CmTicket>>>();
                foreach (Tuple<string, CallResult> applyUpdateFilesResultTuple in applyUpdateFilesResult)
                {
                    Tuple<ContainerViewModel, string, List<TicketViewModel>> containerInfo = lanContainerInfos[applyUpdateFilesResultTuple.Item1];
                    List<CmTicket> affectedTickets = new List<CmTicket>();
                    // Sends every cached deactivation candidate of the container, not only the
                    // ones the user ticked.
                    foreach (TicketViewModel affectedTicket in containerInfo.Item3)
                    {
                        affectedTickets.Add(affectedTicket.WrappedItem);
                    }
                    containersWithTickets.Add(new Tuple<CmContainer, List<CmTicket>>(containerInfo.Item1.WrappedItem, affectedTickets));
                    if (applyUpdateFilesResultTuple.Item2.Type != CallResultType.Ok)
                    {
                        errorContainers.Add(applyUpdateFilesResultTuple.Item1);
                    }
                }

                // Shows the failure list but does not stop the chain; the receipt stage still runs
                // and turns errorOccurred into the final failure text.
                if (errorContainers.Count > 0)
                {
                    errorOccurred = true;
                    UserInteraction.ShowMessageBox(string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_An_error_occurred_for_the_following_CmContainer_s____0__,
                        errorContainers.GetSingleQuotedCommaSeparatedStrings()),
                        Resources.LicenseDeactivationImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_Error_occurred, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }

                // Send receipts and and the command executeCommandWhenFinished in the callback.
                GatewayAccess.SendReceipts(containersWithTickets, executeCommandWhenFinished, SendReceiptsCompleted);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "ApplyUpdateFilesToContainersCompleted");
            }
        }

        /// <summary>
        /// Last stage of the chain: sets Result and Succeeded from earlier errors and receipt
        /// errors, marks the strategy Finished, starts a refresh of the affected containers and
        /// resumes navigation.
        /// </summary>
        private void SendReceiptsCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] parameters = args.Result as object[];
                List<Tuple<string, CallResult>> sendReceiptsResult = parameters[1] as List<Tuple<string, CallResult>>;
                ICommand executeCommandWhenFinished = parameters[2] as ICommand;


                List<string> errorContainers = new List<string>();
                foreach (Tuple<string, CallResult> sendReceiptResultTuple in sendReceiptsResult)
                {
                    if (sendReceiptResultTuple.Item2.Type != CallResultType.Ok)
                    {
                        errorContainers.Add(sendReceiptResultTuple.Item1);
                    }
                }

                // Earlier update-file or apply failures take priority, so receipt errors are only
                // named when everything before them worked.
                if (errorOccurred)
                {
                    Result = Resources.LicenseDeactivationImplicitFileBasedStrategy_SendReceiptsCompleted_An_error_occurred_while_trying_to_deactivate_licenses_;
                    Succeeded = false;
                }
                else if (errorContainers.Count > 0)
                {
                    Result = string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_SendReceiptsCompleted_An_error_occurred_while_trying_to_send_a_receipt_for_CmContainer_s____0__, errorContainers.GetSingleQuotedCommaSeparatedStrings());
                    Succeeded = false;
                }
                else
                {
                    Result = Resources.LicenseDeactivationCompleted_Successfully;
                    Succeeded = true;
                }
                // Finished must be set before the command runs, because ConfirmNavigationRequest
                // uses it to switch from starting a deactivation to allowing the finish view.
                Finished = true;

                List<CmContainer> refreshContainers = new List<CmContainer>();
                // Refreshes the containers that are checked when the callback runs, so the
                // displayed license state matches the containers after deactivation.
                foreach (ContainerViewModel containerViewModel in CheckedContainers)
                {
                    refreshContainers.Add(containerViewModel.WrappedItem);
                }
                // The refresh is started without waiting; its property change events reach
                // LicenseContainersOnPropertyChanged, which does nothing once Finished is set.
                LicenseContainers.Instance.RefreshAsync(refreshContainers);
                OnPropertyChanged(string.Empty);
                executeCommandWhenFinished.Execute(null);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "SendReceiptsCompleted");
            }
        }

        /// <summary>
        /// Starts the asynchronous ticket request; GetTicketsForContainersCompleted receives the
        /// command and runs it when tickets are ready.
        /// </summary>
        private void CollectTicketsForContainers(List<ContainerViewModel> containers, ICommand executeCommandWhenFinished)
        {
            GatewayAccess.GetTicketsForContainers(containers, executeCommandWhenFinished, GetTicketsForContainersCompleted);
        }

        /// <summary>
        /// Handles ticket retrieval: per container it gets the view model, a string and a call
        /// result. Successful containers are cached in lanContainerInfos with their deactivation
        /// candidates, and the ticket list is rebuilt. If at least one succeeded, navigation is
        /// retried; if all failed, only the error box appears and the wizard stays on the container
        /// page.
        /// </summary>
        private void GetTicketsForContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] parameters = args.Result as object[];
                List<Tuple<ContainerViewModel, string, CallResult>> ticketListResults = parameters[1] as List<Tuple<ContainerViewModel, string, CallResult>>;
                ICommand executeCommandWhenFinished = parameters[2] as ICommand;

                // The set is rebuilt from this response only, so containers cached by earlier
                // calls no longer appear in the pending update notice.
                ContainersWithAvailableUpdates.Clear();

                List<string> errorCmContainers = new List<string>();
                bool atLeastOneCmContainerWithoutError = false;
                foreach (Tuple<ContainerViewModel, string, CallResult> ticketListResultTuple in ticketListResults)
                {
                    if (ticketListResultTuple.Item3.Type != CallResultType.Ok)
                    {
                        errorCmContainers.Add(ticketListResultTuple.Item1.Serial);
                    }
                    else
                    {
                        atLeastOneCmContainerWithoutError = true;
                    }
                }

                // Failed containers are named in one message; when others worked, the user is told
                // deactivation can go on only for those.
                if (errorCmContainers.Count > 0)
                {
                    string errorOccurredMessageBoxText = string.Format(
                        Resources.LicenseDeactivationImplicitFileBasedStrategy_GetTicketsForContainersCompleted_Failed_to_get_license_information_for_the_following_CmContainer_s____0__, errorCmContainers.GetSingleQuotedCommaSeparatedStrings());
                    if (atLeastOneCmContainerWithoutError)
                    {
                        errorOccurredMessageBoxText += Environment.NewLine + Resources.LicenseDeactivationImplicitFileBasedStrategy_GetTicketsForContainersCompleted_Licenses_can_be_deactivated_only_from_the_other_CmContainers_;
                    }
                    UserInteraction.ShowMessageBox(errorOccurredMessageBoxText, Resources.LicenseDeactivationImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_Error_occurred, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }

                if (atLeastOneCmContainerWithoutError)
                {
                    foreach (Tuple<ContainerViewModel, string, CallResult> ticketListResultTuple in ticketListResults)
                    {
                        // Failed containers get no cache entry, so the next Next click on the
                        // container page asks for their tickets again.
                        if (ticketListResultTuple.Item3.Type == CallResultType.Ok)
                        {
                            List<TicketViewModel> filteredTickets = new List<TicketViewModel>();
                            // Check if there are tickets which apply to deactivation.
                            foreach (CmTicket containerTicket in ticketListResultTuple.Item1.AssociatedTickets)
                            {
                                // Only tickets which are active or need to be updated if "updateTicket" is set false should be shown.
                                // Tickets which don't apply to deactivation because they are only for update purposes should be added to ContainersWithAvailableUpdates
                                // so that the user get's informed that these licenses needs to be updated.
                                if (containerTicket.AppliesToDeactivation(false))
                                {
                                    // ServerName is copied from the container so the constructor's
                                    // grouping of Tickets by ServerName places each ticket under
                                    // its server.
                                    filteredTickets.Add(new TicketViewModel(containerTicket) { ServerName = ticketListResultTuple.Item1.ServerName });
                                }
                                else if (containerTicket.AppliesToUpdate(false) && containerTicket.ReturnAllowed())
                                {
                                    // A container is added once for each of its tickets that need
                                    // an update, so one serial can appear several times in the
                                    // set.
                                    ContainersWithAvailableUpdates.Add(ticketListResultTuple.Item1.Serial);
                                }
                            }
                            // Dictionary.Add throws on a serial that is already present;
                            // ConfirmNavigationRequest only requests containers missing from the
                            // cache, so each serial is added once between resets.
                            lanContainerInfos.Add(ticketListResultTuple.Item1.Serial, new Tuple<ContainerViewModel, string, List<TicketViewModel>>(ticketListResultTuple.Item1, ticketListResultTuple.Item2, filteredTickets));
                        }
                    }
                    // The ticket list is built before the command runs, so the license selection
                    // view already has its data when navigation is repeated.
                    UpdateInnerTicketsCollection();
                    // Re-running the navigation makes ConfirmNavigationRequest find every checked
                    // container cached and let the navigation through.
                    executeCommandWhenFinished.Execute(null);
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "GetTicketsForContainersCompleted");
            }
        }

        /// <summary>
        /// Returns true when LAN containers have not been collected yet and a refresh was started;
        /// callers then skip their own list update and rely on the later container change event.
        /// </summary>
        private bool CheckRefreshContainers()
        {
            bool refreshTriggered = false;
            if (!LicenseContainers.Instance.LanContainersCollected)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.LAN, false, false);
                refreshTriggered = true;
            }
            return refreshTriggered;
        }

        /// <summary>
        /// Warns about containers holding licenses that must be updated before they can be
        /// deactivated, and always clears the flag, even when there is nothing to show.
        /// </summary>
        private void ShowPendingUpdatesInfoToUser()
        {
            if (ContainersWithAvailableUpdates.Count > 0)
            {
                UserInteraction.ShowMessageBox(
                    string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_OnNavigatedTo_The_following_CmContainers_contain_licenses_which_can_be_updated___0___These_license_s__are_not_displayed_here_and_you_have_to_perform_a_License_Update_before_they_can_be_deactivated_,
                    ContainersWithAvailableUpdates.GetSingleQuotedCommaSeparatedStrings()),
                    Resources.LicenseDeactivationImplicitFileBasedStrategy_OnNavigatedTo_License_Update_s__available, MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.OK);
            }
            showPendingUpdatesInfoToUser = false;
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Guards each forward step of the wizard. Returning false cancels the current navigation;
        /// where asynchronous work is started, navigateToNextView is handed to it and runs the
        /// navigation again on completion. Any exception is logged and blocks navigation.
        /// </summary>
        protected internal override bool ConfirmNavigationRequest(NavigationContext navigationContext, ICommand navigateToNextView)
        {
            try
            {
                if (navigationContext.Uri.OriginalString == "LicenseDeactivationChooseLicensesView")
                {
                    // Checks are made only when the license page is reached from the target
                    // container page.
                    if (navigationContext.NavigationService.Journal.CurrentEntry.Uri.OriginalString == "LicenseDeactivationChooseTargetContainerView")
                    {
                        // Checking "Next" for LanTornetecAct List.
                        if (CheckedContainers.Count == 0)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_No_CmContainer_selected_for_deactivation_,
                                Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_No_CmContainer_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }

                        // Kept in a local because the property builds a new filtered list on each
                        // access.
                        List<ContainerViewModel> checkedContainers = CheckedContainers;

                        bool checkedCmContainerUpdateRequired = false;
                        foreach (ContainerViewModel viewModel in checkedContainers)
                        {
                            // One checked container that needs a firmware update is enough to
                            // block the whole step.
                            if (viewModel.FirmwareUpdateRequired)
                            {
                                checkedCmContainerUpdateRequired = true;
                                break;
                            }
                        }

                        if (checkedCmContainerUpdateRequired)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_At_least_one_selected_target_CmContainer_needs_a_firmware_update_before_you_can_deactivate_licenses_,
                                Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_Firmware_Update_Required, MessageBoxButton.OK, MessageBoxImage.Error);
                            return false;
                        }

                        // Check if the tickets of all checked containers has already been collected.
                        List<ContainerViewModel> containersForTicketRequest = new List<ContainerViewModel>();
                        foreach (ContainerViewModel containerInfo in checkedContainers)
                        {
                            if (!lanContainerInfos.ContainsKey(containerInfo.Serial))
                            {
                                containersForTicketRequest.Add(containerInfo);
                            }
                        }

                        // If there are containers with license information not collected, do it.
                        if (containersForTicketRequest.Count > 0)
                        {
                            // Blocks navigation now; GetTicketsForContainersCompleted runs
                            // navigateToNextView, which re-enters here and finds all tickets
                            // cached.
                            CollectTicketsForContainers(containersForTicketRequest, navigateToNextView);
                            return false;
                        }
                        else
                        {
                            // All tickets are cached, so the ticket list is only refiltered for
                            // the current selection and navigation goes on.
                            UpdateInnerTicketsCollection();
                        }
                    }
                }
                // Update hit.
                else if (navigationContext.Uri.OriginalString == "LicenseDeactivationFinishView")
                {
                    // Before deactivation this step validates and starts the work; after it, it
                    // only makes sure tickets were refreshed.
                    if (!Finished)
                    {
                        ListCollectionView checkedTickets = CheckedTickets;
                        if (checkedTickets.Count < 1)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_No_licenses_are_selected_to_be_deactivated_,
                                Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_No_License_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }

                        // Caps one run at ApplicationSettings.LicenseAdministrationMaxCount
                        // tickets; the user has to split larger selections.
                        if (checkedTickets.Count > ApplicationSettings.LicenseAdministrationMaxCount)
                        {
                            UserInteraction.ShowMessageBox(string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_The_number_of_licenses_which_can_be_deactivated_in_one_step_is_limited_to__0__, ApplicationSettings.LicenseAdministrationMaxCount),
                                Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_Can_Not_Deactivate_All_Licenses, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }


                        string nextStepMessage = string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_Do_you_really_want_to_deactivate__0__license_s___, checkedTickets.Count);

                        string approximateDurationMessage = Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_This_may_take_some_minutes_;
                        // The estimate uses integer division over all listed tickets: with 25
                        // tickets, a set size of 10 and 5 minutes per set the text says 25 / 10 =
                        // 2 sets, 2 * 5 = 10 minutes.
                        if (checkedTickets.Count > ApplicationSettings.EstimatedUpdateDurationSetSize)
                        {
                            int durationInMinutes = (InnerTicketsCollection.Count / ApplicationSettings.EstimatedDeactivationDurationSetSize) *
                                ApplicationSettings.EstimatedDeactivationDurationMinutesPerSet;
                            approximateDurationMessage = string.Format(Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_This_may_take_longer_than__0__minutes_, durationInMinutes);
                        }

                        MessageBoxResult shouldTheDeactivationBePerformed = UserInteraction.ShowMessageBox(nextStepMessage + approximateDurationMessage,
                            Resources.LicenseDeactivationImplicitFileBasedStrategy_ConfirmNavigationRequest_Deactivate_licenses_, MessageBoxButton.YesNo, MessageBoxImage.Question);
                        // Anything but Yes, including closing the box, cancels without starting
                        // deactivation.
                        if (shouldTheDeactivationBePerformed != MessageBoxResult.Yes)
                        {
                            return false;
                        }

                        // Perform license deactivation operation and execute the command navigateToNextView when finished.
                        PerformLicenseDeactivation(navigateToNextView);

                        // Navigation is held even though deactivation has started; the callback
                        // chain ends with SendReceiptsCompleted or a total failure running
                        // navigateToNextView.
                        return false;
                    }
                    else
                    {
                        // After deactivation the tickets are refreshed once before the finish view
                        // is allowed; the async refresh gets the command to repeat the navigation.
                        if (!TicketsRefreshedAfterDeactivation)
                        {
                            RefreshTicketsForLicenseDeactivationAsync(navigateToNextView);

                            return false;
                        }
                    }
                }
                // All other targets and all passed checks allow navigation.
                return true;
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "ConfirmNavigationRequest");
                return false;
            }
        }

        /// <summary>
        /// Prepares each view on arrival: the container list on the target page, the ticket list or
        /// pending update notice on the license page, and an optional report on the finish page.
        /// When a LAN refresh has just been started, the local update is left to the change event.
        /// </summary>
        protected internal override void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (navigationContext.Uri.OriginalString == "LicenseDeactivationChooseTargetContainerView")
            {
                if (!CheckRefreshContainers())
                {
                    if (updateInnerLanContainersCollection)
                    {
                        UpdateInnerLanContainersCollection();
                    }
                }
            }
            else if (navigationContext.Uri.OriginalString == "LicenseDeactivationChooseLicensesView")
            {
                // Set before any rebuild so that UpdateInnerTicketsCollection, or the else branch,
                // shows the pending update notice for this visit.
                showPendingUpdatesInfoToUser = true;
                if (!CheckRefreshContainers())
                {
                    if (updateInnerTicketsCollection)
                    {
                        UpdateInnerTicketsCollection();
                    }
                    else
                    {
                        // Without a rebuild the notice is shown directly, so it appears on every
                        // visit to this view.
                        ShowPendingUpdatesInfoToUser();
                    }
                }
            }
            // After license deactivation the user can create an report of deactivation results in a file.
            else if (navigationContext.Uri.OriginalString == "LicenseDeactivationFinishView")
            {
                // Handle message box answer.
                if (UserInteraction.ShowMessageBox(
                    Resources.LicenseDeactivateLicensesCompleted_MessageBoxText_SaveTicketsToFile,
                    Resources.LicenseDeactivateLicensesCompleted_MessageBoxCaption_SaveTicketsToFile,
                    MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) == MessageBoxResult.Yes)
                {
                    // Report writing only happens when the user answers Yes; the default button is
                    // Yes.
                    CreateReport();
                }
            }
        }

        /// <summary>
        /// Collects the checked tickets of every cached container, including containers no longer
        /// ticked on the container page, and sends them with each container's cached string to
        /// GatewayAccess.DeactivateLicenses. ImplicitFileBasedUpdateFileCreationCompleted continues
        /// from there. An exception sets Succeeded false and is logged, and the command is not
        /// executed.
        /// </summary>
        protected internal override void PerformLicenseDeactivation(ICommand executeCommandWhenFinished)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "PerformLicenseDeactivation");

                // ProcessedTicketsCollection is rebuilt so it holds exactly the tickets sent in
                // this run.
                ProcessedTicketsCollection.Clear();

                List<Tuple<string, string, List<CmTicket>>> licenseDeactivationContainer = new List<Tuple<string, string, List<CmTicket>>>();
                foreach (string serial in lanContainerInfos.Keys)
                {
                    Tuple<ContainerViewModel, string, List<TicketViewModel>> lanContainerInfo = lanContainerInfos[serial];
                    List<CmTicket> checkedTickets = new List<CmTicket>();
                    foreach (TicketViewModel checkedTicket in lanContainerInfo.Item3)
                    {
                        if (checkedTicket.IsChecked)
                        {
                            ProcessedTicketsCollection.Add(checkedTicket);
                            checkedTickets.Add(checkedTicket.WrappedItem);
                        }
                    }
                    // Containers where nothing is checked are left out of the request.
                    if (checkedTickets.Count > 0)
                    {
                        licenseDeactivationContainer.Add(new Tuple<string, string, List<CmTicket>>(serial, lanContainerInfo.Item2, checkedTickets));
                    }
                }

                GatewayAccess.DeactivateLicenses(licenseDeactivationContainer, executeCommandWhenFinished, ImplicitFileBasedUpdateFileCreationCompleted);

                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "PerformLicenseDeactivation");
            }
            catch (Exception exc)
            {
                Succeeded = false;
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "PerformLicenseDeactivation");
            }
        }

        /// <summary>
        /// Drops all cached containers and tickets and starts a new LAN collection; the update
        /// flags are not touched, so the lists are filled again by the container change event that
        /// follows the refresh.
        /// </summary>
        protected internal override void Rescan()
        {
            try
            {
                lanContainerInfos.Clear();
                innerLanContainersCollection.Clear();
                InnerTicketsCollection.Clear();
                LicenseContainers.Instance.Refresh(CmContainerLocation.LAN, false, false);
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "Rescan");
            }
        }

        /// <summary>
        /// Returns the strategy to its first state: the next visits rebuild the container and
        /// ticket lists, cached tickets are dropped and the earlier error latch is cleared.
        /// </summary>
        protected internal override void Reset()
        {
            base.Reset();
            updateInnerLanContainersCollection = true;
            updateInnerTicketsCollection = true;
            innerLanContainersCollection.Clear();
            lanContainerInfos.Clear();
            errorOccurred = false;
        }

        /// <summary>
        /// Reacts to changes of the container singleton only while deactivation has not finished.
        /// On the target container page both lists are rebuilt in place; on any other page the
        /// wizard is reset, because cached tickets may no longer match the containers.
        /// </summary>
        internal override void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (!Finished)
                {
                    // Rebuilding the containers creates new view models, so the ticket rebuild
                    // that follows sees the checked state of the new ones.
                    if (LicenseAdministrationScenarioViewModel.CurrentNavigationJournalEntry.Uri.OriginalString == "LicenseDeactivationChooseTargetContainerView")
                    {
                        UpdateInnerLanContainersCollection();
                        UpdateInnerTicketsCollection();
                    }
                    else
                    {
                        TriggerReset();
                    }
                }
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, "LicenseContainersOnPropertyChanged");
            }
        }

        #endregion
    }
}
