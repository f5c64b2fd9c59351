/*
 * Drives a three-page license update wizard for LAN containers: choose target containers, choose
 * licenses, then run the update and show the outcome. Container and ticket view models are built
 * from LicenseContainers.Instance into private collections, and the tickets looked up for each
 * container are cached in lanContainerInfos, keyed by serial. ConfirmNavigationRequest gates each
 * forward step. It can start background work through GatewayAccess and return false; the
 * completion handler then executes the navigation command again, so the request runs a second time
 * with the data in place. The update chains three background phases (create per-container results,
 * apply them, send receipts), and errorOccurred carries failures from the earlier phases into the
 * final result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Keeps its state across visits to the wizard pages until Reset clears the container list, the
    /// ticket cache and the error flag.
    /// </summary>
    public class LicenseUpdateImplicitFileBasedStrategy : LicenseUpdateStrategy
    {
        /// <summary>
        /// Created lazily by LanContainers. It only wraps innerLanContainersCollection, so all
        /// content changes go through that collection.
        /// </summary>
        private ListCollectionView lanContainers;
        private readonly ObservableCollection<ContainerViewModel> innerLanContainersCollection = new ObservableCollection<ContainerViewModel>();
        /// <summary>
        /// Cache keyed by container serial. Each entry holds the container view model, the string
        /// returned with its ticket lookup (later passed to GatewayAccess.UpdateLicenses) and the
        /// tickets that pass AppliesToUpdate(false). Only containers whose lookup succeeded get an
        /// entry. Entries stay until Reset, so returning to the license page reuses them.
        /// </summary>
        private readonly Dictionary<string, Tuple<ContainerViewModel, string, List<TicketViewModel>>> lanContainerInfos = new Dictionary<string, Tuple<ContainerViewModel, string, List<TicketViewModel>>>();
        /// <summary>
        /// Set by Reset and cleared when the list is rebuilt; OnNavigatedTo rebuilds the container
        /// list only while this is set.
        /// </summary>
        private bool updateInnerLanContainersCollection;
        /// <summary>
        /// Set by Reset and cleared by UpdateInnerTicketsCollection; OnNavigatedTo rebuilds the
        /// ticket list only while this is set.
        /// </summary>
        private bool updateInnerTicketsCollection;
        /// <summary>
        /// Set when the create or apply phase reports an error. SendReceiptsCompleted then reports
        /// failure even if every receipt was sent.
        /// </summary>
        private bool errorOccurred;

        public LicenseUpdateImplicitFileBasedStrategy()
        {
            // Tickets are grouped by ServerName, which GetTicketsForContainersCompleted copies
            // from the owning container onto each TicketViewModel.
            Tickets.GroupDescriptions.Add(new PropertyGroupDescription("ServerName"));
        }

        public string DisplayNameChooseTargetContainer
        {
            get { return Resources.LicenseUpdateImplicitFileBasedStrategy_DisplayNameChooseTargetContainer_Select_CmContainer; }
        }

        public string LongDescriptionChooseTargetContainer
        {
            get { return Resources.LicenseUpdateImplicitFileBasedStrategy_LongDescriptionChooseTargetContainer_Select_the_CmContainer_on_which_to_update_licenses__On_the_next_page_you_can_select_the_licenses_which_should_actually_be_updated_; }
        }

        public override string DisplayNameFinish
        {
            // Succeeded is assigned when the update chain ends, so the finish title reflects the
            // outcome only after that.
            get { return Succeeded ? Resources.LicenseUpdateViewModel_DisplayNameFinish_Completed : Resources.LicenseUpdateViewModel_DisplayNameFinish_Failed; }
        }

        public ICollectionView LanContainers
        {
            get
            {
                if (lanContainers == null)
                {
                    lanContainers = new ListCollectionView(innerLanContainersCollection);
                    // Sorting and grouping apply to the view only; innerLanContainersCollection
                    // keeps the insertion order from UpdateInnerLanContainersCollection.
                    lanContainers.SortDescriptions.Add(new SortDescription("Serial", ListSortDirection.Ascending));
                    lanContainers.GroupDescriptions.Add(new PropertyGroupDescription("ServerName"));
                }
                return lanContainers;
            }
        }

        private List<ContainerViewModel> CheckedContainers
        {
            get
            {
                // Evaluated again on each access, so every read sees the check states as they are
                // at that moment.
                return (from container in innerLanContainersCollection where container.IsChecked select container).ToList();
            }
        }

        /// <summary>
        /// Rebuilds the visible ticket list from the cache for the containers that are checked now.
        /// Checked containers without a cache entry add nothing. Example: with containers A and B
        /// checked and only A cached, the list holds only A's tickets.
        /// </summary>
        private void UpdateInnerTicketsCollection()
        {
            try
            {
                InnerTicketsCollection.Clear();
                // The flag is cleared before the rebuild, so a failure below still counts as done
                // and is only logged.
                updateInnerTicketsCollection = false;
                // Tickets are gathered first and added with one AddRange call after the clear.
                ObservableCollection<TicketViewModel> tickets = new ObservableCollection<TicketViewModel>();
                foreach (ContainerViewModel container in CheckedContainers)
                {
                    if (lanContainerInfos.TryGetValue(container.Serial, out var info))
                    {
                        tickets.AddRange(info.Item3);
                    }
                }
                InnerTicketsCollection.AddRange(tickets);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "UpdateInnerTicketsCollection");
            }
        }

        /// <summary>
        /// Rebuilds the container list from both LAN sources of LicenseContainers.Instance, first
        /// the LanTornetecAct entries and then the LanTornetecDongles entries. Each container is
        /// wrapped in a new ContainerViewModel.
        /// </summary>
        private void UpdateInnerLanContainersCollection()
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "UpdateInnerLanContainersCollection");
            try
            {
                innerLanContainersCollection.Clear();
                // Cleared before the rebuild, so a failure below is only logged and is not retried
                // on the next OnNavigatedTo.
                updateInnerLanContainersCollection = false;
                ObservableCollection<ContainerViewModel> containers = new ObservableCollection<ContainerViewModel>();
                foreach (CmContainer cmLan in LicenseContainers.Instance.LanTornetecAct)
                {
                    containers.Add(new ContainerViewModel(cmLan));
                }
                foreach (CmContainer cmLan in LicenseContainers.Instance.LanTornetecDongles)
                {
                    containers.Add(new ContainerViewModel(cmLan));
                }
                innerLanContainersCollection.AddRange(containers);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "UpdateInnerLanContainersCollection");
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "UpdateInnerLanContainersCollection");
        }

        /// <summary>
        /// Completion of the first update phase. args.Result is an object array: slot 1 holds one
        /// (serial, string, CallResult) per container, and slot 2 holds the navigation command to
        /// run at the end. Successful containers are paired with their returned string and handed
        /// to the apply phase. If none succeeded, the wizard finishes here as failed.
        /// </summary>
        private void ImplicitFileBasedUpdateFileCreationCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] args2 = (object[])args.Result;
                var callResults = (List<Tuple<string, string, CallResult>>)args2[1];
                var executeCommandWhenFinished = (ICommand)args2[2];
                List<string> containersWithErrors = new List<string>();
                bool succeededAtLeastOnce = false;
                List<Tuple<CmContainer, string>> steps = new List<Tuple<CmContainer, string>>();
                foreach (Tuple<string, string, CallResult> callResult in callResults)
                {
                    if (callResult.Item3.Type != CallResultType.Ok)
                        containersWithErrors.Add(callResult.Item1); // Seriennummer
                    else
                    {
                        succeededAtLeastOnce = true;
                        // The indexer throws KeyNotFoundException for a serial that is not cached,
                        // and that ends in the catch block below.
                        Tuple<ContainerViewModel, string, List<TicketViewModel>> info = lanContainerInfos[callResult.Item1];
                        steps.Add(new Tuple<CmContainer, string>(info.Item1.WrappedItem, callResult.Item2));
                    }
                }
                if (containersWithErrors.Count > 0)
                {
                    // Recorded so that SendReceiptsCompleted reports failure at the end even when
                    // the remaining containers succeed.
                    errorOccurred = true;
                    string errormessage = string.Format(Resources.LicenseUpdateImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_An_error_occurred_for_the_following_CmContainer_s____0__,
                        containersWithErrors.GetSingleQuotedCommaSeparatedStrings());
                    // Example: if A failed and B succeeded, the message names A and adds that the
                    // update continues for the other containers; if both failed, that sentence is
                    // left out.
                    if (succeededAtLeastOnce)
                        errormessage +=
                            Environment.NewLine
                            + Resources.LicenseUpdateImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_License_update_will_be_continued_only_for_the_other_CmContainers_;
                    UserInteraction.ShowMessageBox(errormessage, Resources.Error_occurred,MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }
                if (succeededAtLeastOnce)
                {
                    // Only successful containers are passed on, and the command is forwarded so
                    // the last phase can resume navigation.
                    BackgroundOperations.ApplyUpdateFilesToContainers(steps, executeCommandWhenFinished, ApplyUpdateFilesToContainersCompleted);
                }
                else
                {
                    // With no success at all, the Result text is built from the first result,
                    // using its serial and its CallResult.
                    CallResult failedResult = callResults[0].Item3;
                    string serial = callResults[0].Item1;
                    Result = string.Format(Resources.LicenseUpdateImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_Failed_to_update_licenses_from_CmContainer___0___, serial);
                    Result = CallResult.GenerateMessageString(failedResult, string.Format(Resources.LicenseUpdateImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_Failed_to_update_licenses_on_CmContainer___0___, serial), false);
                    // When more than one container failed, the text uses the wording that presents
                    // the first container's details as further error info.
                    if (containersWithErrors.Count > 1)
                        Result = CallResult.GenerateMessageString(failedResult, string.Format(Resources.LicenseUpdateImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_Failed_to_update_licenses__Here_is_further_error_info_for_CmContainer___0___, serial), false);
                    Succeeded = succeededAtLeastOnce;
                    Finished = true;
                    // An empty property name raises a change notification for all properties, so
                    // bindings such as DisplayNameFinish are read again.
                    OnPropertyChanged(string.Empty);
                    // Executing the command runs ConfirmNavigationRequest again for the finish
                    // view, which now sees Finished set.
                    executeCommandWhenFinished.Execute(null);
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "ImplicitFileBasedUpdateFileCreationCompleted");
            }
        }

        /// <summary>
        /// Completion of the apply phase. args.Result has the same layout, with slot 1 holding one
        /// (serial, CallResult) per container. A receipt step is built for each container in the
        /// result, whether or not its apply call succeeded. Each step uses the cached container and
        /// its full cached ticket list, and all steps go to GatewayAccess.SendReceipts.
        /// </summary>
        private void ApplyUpdateFilesToContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] args2 = (object[])args.Result;
                var applyResults = (List<Tuple<string, CallResult>>)args2[1];
                var executeCommandWhenFinished = (ICommand)args2[2];
                List<string> containersWithErrors = new List<string>();
                List<Tuple<CmContainer,List<CmTicket>>> steps = new List<Tuple<CmContainer, List<CmTicket>>>();
                foreach (Tuple<string, CallResult> applyResult in applyResults)
                {
                    Tuple<ContainerViewModel, string, List<TicketViewModel>> info = lanContainerInfos[applyResult.Item1];
                    List<CmTicket> cmTickets = new List<CmTicket>();
                    foreach (TicketViewModel ticketViewModel in info.Item3)
                    {
                        cmTickets.Add(ticketViewModel.WrappedItem);
                    }
                    steps.Add(new Tuple<CmContainer, List<CmTicket>>(info.Item1.WrappedItem, cmTickets));
                    if (applyResult.Item2.Type != CallResultType.Ok)
                        containersWithErrors.Add(applyResult.Item1); // Seriennummer
                }
                // Failures here are shown but do not stop the receipt phase; errorOccurred carries
                // them into the final result.
                if (containersWithErrors.Count > 0)
                {
                    errorOccurred = true;
                    string errormessage = string.Format(Resources.LicenseUpdateImplicitFileBasedStrategy_ImplicitFileBasedUpdateFileCreationCompleted_An_error_occurred_for_the_following_CmContainer_s____0__,
                        containersWithErrors.GetSingleQuotedCommaSeparatedStrings());
                    UserInteraction.ShowMessageBox(errormessage, Resources.Error_occurred, MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }
                GatewayAccess.SendReceipts(steps, executeCommandWhenFinished, SendReceiptsCompleted);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "ApplyUpdateFilesToContainersCompleted");
            }
        }


        /// <summary>
        /// Last phase: sets Result, Succeeded and Finished, starts a refresh of the checked
        /// containers and resumes navigation.
        /// </summary>
        private void SendReceiptsCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] args2 = (object[])args.Result;
                var containerResults = (List<Tuple<string, CallResult>>)args2[1];
                var executeCommandWhenFinished = (ICommand)args2[2];
                List<string> containersWithErrors = new List<string>();
                foreach (var containerResult in containerResults)
                {
                    if (containerResult.Item2.Type != CallResultType.Ok)
                        containersWithErrors.Add(containerResult.Item1); // Seriennummer
                }
                // An errorOccurred set in an earlier phase also leads here. In that case the
                // listed serials cover only receipt failures, so the list may be empty.
                if (containersWithErrors.Count > 0 || errorOccurred)
                {
                    Result = string.Format(Resources.LicenseUpdateImplicitFileBasedStrategy_SendReceiptsCompleted_An_error_occurred_while_trying_to_send_a_receipt_for_CmContainer_s____0__,
                                           containersWithErrors.GetSingleQuotedCommaSeparatedStrings());
                    Succeeded = false;
                    Finished = true;
                }
                else
                {
                    Result = Resources.LicenseUpdateImplicitFileBasedStrategy_SendReceiptsCompleted_Successfully_updated_licenses_;
                    Succeeded = true;
                    Finished = true;
                }
                // Only the checked containers are refreshed. RefreshAsync is not awaited here, so
                // the navigation below runs at once.
                List<CmContainer> cmContainers = new List<CmContainer>();
                foreach (ContainerViewModel container in CheckedContainers)
                {
                    cmContainers.Add(container.WrappedItem);
                }
                LicenseContainers.Instance.RefreshAsync(cmContainers);
                OnPropertyChanged(string.Empty);
                // Runs ConfirmNavigationRequest again for the finish view, this time with Finished
                // true.
                executeCommandWhenFinished.Execute(null);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "SendReceiptsCompleted");
            }
        }

        /// <summary>
        /// Starts the ticket lookup in the background and returns; GetTicketsForContainersCompleted
        /// runs when the lookup ends.
        /// </summary>
        private void CollectTicketsForContainers(List<ContainerViewModel> containers, ICommand executeCommandWhenFinished)
        {
            GatewayAccess.GetTicketsForContainers(containers, executeCommandWhenFinished, GetTicketsForContainersCompleted);
        }

        /// <summary>
        /// Fills the cache from the lookup results. Slot 1 of the result array holds (container,
        /// string, CallResult) triples, and each container carries its AssociatedTickets. Failures
        /// are reported, and only successful containers are cached. If none succeeded, the
        /// navigation command is not executed, so the wizard stays on the container page.
        /// </summary>
        private void GetTicketsForContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                object[] args2 = (object[])args.Result;
                var results = (List<Tuple<ContainerViewModel, string, CallResult>>)args2[1];
                var executeCommandWhenFinished = (ICommand)args2[2];
                List<string> containersWithErrors = new List<string>();
                bool succeededAtLeastOnce = false;
                foreach (Tuple<ContainerViewModel, string, CallResult> result in results)
                {
                    if (result.Item3.Type != CallResultType.Ok)
                        containersWithErrors.Add(result.Item1.Serial);
                    else
                        succeededAtLeastOnce = true;
                }
                if (containersWithErrors.Count > 0)
                {
                    string errormessage = string.Format(Resources.GetTicketsForContainersCompleted_Failed_to_get_license_information_for_the_following_CmContainer, containersWithErrors.GetSingleQuotedCommaSeparatedStrings());
                    if (succeededAtLeastOnce)
                        errormessage +=
                            Environment.NewLine
                            + Resources.LicenseUpdateImplicitFileBasedStrategy_GetTicketsForContainersCompleted_Licenses_can_be_updated_only_from_the_other_CmContainers_;
                    UserInteraction.ShowMessageBox(errormessage, Resources.Error_occurred,MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
                }
                if (succeededAtLeastOnce)
                {
                    foreach (Tuple<ContainerViewModel, string, CallResult> result in results)
                    {
                        if (result.Item3.Type == CallResultType.Ok)
                        {
                            List<TicketViewModel> tickets = new List<TicketViewModel>();
                            foreach (CmTicket cmTicket in result.Item1.AssociatedTickets)
                            {
                                // Only tickets that pass AppliesToUpdate(false) are kept.
                                // ServerName is copied from the container so Tickets can group by
                                // it.
                                if (cmTicket.AppliesToUpdate(false))
                                    tickets.Add(new TicketViewModel(cmTicket) { ServerName = (result.Item1.ServerName) });
                            }
                            // Dictionary.Add throws for a serial that is already cached. That ends
                            // in the catch block, which logs the error and skips the navigation
                            // below.
                            lanContainerInfos.Add(result.Item1.Serial, new Tuple<ContainerViewModel, string, List<TicketViewModel>>(result.Item1,result.Item2, tickets));
                        }
                    }
                    UpdateInnerTicketsCollection();
                    // Runs ConfirmNavigationRequest again. The containers cached above are not
                    // looked up a second time.
                    executeCommandWhenFinished.Execute(null);
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "GetTicketsForContainersCompleted");
            }
        }

        /// <summary>
        /// Returns true when the LAN containers had not been collected yet and a refresh was
        /// started; OnNavigatedTo then skips its own rebuild.
        /// </summary>
        private bool CheckRefreshContainers()
        {
            bool refreshed = false;
            if (!LicenseContainers.Instance.LanContainersCollected)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.LAN, false, false);
                refreshed = true;
            }
            return refreshed;
        }

        /// <summary>
        /// Gates each forward step of the wizard. Returning false cancels the current navigation.
        /// Where background work is started, the passed command is executed later to navigate
        /// again, and this method runs again with the results in place. Any exception is logged and
        /// blocks navigation.
        /// </summary>
        protected internal override bool ConfirmNavigationRequest(NavigationContext navigationContext, ICommand navigateToNextView)
        {
            try
            {
                if (navigationContext.Uri.OriginalString == "LicenseUpdateChooseLicensesView")
                {
                    // CurrentEntry is still the page being left. The checks below therefore run
                    // only when coming from the container page, not when going back from the
                    // finish page.
                    IRegionNavigationJournalEntry backNavigationJournalEntry =
                        navigationContext.NavigationService.Journal.CurrentEntry;
                    if (backNavigationJournalEntry.Uri.OriginalString == "LicenseUpdateChooseTargetContainerView")
                    {
                        if (CheckedContainers.Count == 0)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_No_CmContainer_selected_is_to_be_updated_, Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_No_CmContainer_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }
                        // Example: with three containers checked and the second one needing
                        // firmware, navigation stops there, and no tickets are collected for any
                        // container.
                        foreach (ContainerViewModel container in CheckedContainers)
                        {
                            if (container.FirmwareUpdateRequired)
                            {
                                UserInteraction.ShowMessageBox(Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_At_least_one_selected_target_CmContainer_needs_a_firmware_update_before_you_can_update_licenses_,Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_Firmware_Update_Required, MessageBoxButton.OK, MessageBoxImage.Error);
                                return false;
                            }
                        }
                        // Only containers that are not cached yet are looked up. Once the lookup
                        // has filled the cache, the next request skips straight to the ticket
                        // rebuild.
                        List<ContainerViewModel> checkedContainersToCollectTickets = new List<ContainerViewModel>();
                        foreach (ContainerViewModel container in CheckedContainers)
                        {
                            if (!lanContainerInfos.ContainsKey(container.Serial))
                                checkedContainersToCollectTickets.Add(container);
                        }
                        if (checkedContainersToCollectTickets.Count > 0)
                        {
                            CollectTicketsForContainers(checkedContainersToCollectTickets, navigateToNextView);
                            return false;
                        }
                        UpdateInnerTicketsCollection();
                    }
                }
                else if (navigationContext.Uri.OriginalString == "LicenseUpdateFinishView")
                {
                    // Before the update has run, this validates the selection and starts the
                    // update. After it, Finished is true and only the ticket refresh remains.
                    if (!Finished)
                    {
                        var checkedTickets = CheckedTickets;
                        if (checkedTickets.Count < 1)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_No_licenses_are_selected_to_be_updated_, Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_No_License_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }
                        // Example: with a limit of 50 and 51 checked tickets, the step is refused
                        // and nothing is started.
                        if (checkedTickets.Count > ApplicationSettings.LicenseAdministrationMaxCount)
                        {
                            UserInteraction.ShowMessageBox(string.Format(Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_The_number_of_licenses_which_can_be_updated_in_one_step_is_limited_to__0__, ApplicationSettings.LicenseAdministrationMaxCount), Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_Can_Not_Update_All_Licenses, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }

                        string part1 = string.Format(Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_Do_you_really_want_to_update__0__license_s___, checkedTickets.Count);
                        string part2 = Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_This_may_take_some_minutes_;
                        if (checkedTickets.Count > ApplicationSettings.EstimatedUpdateDurationSetSize)
                        {
                            // Integer division rounds down, and the count covers all listed
                            // tickets, not only the checked ones. Example: 25 listed tickets, a
                            // set size of 10 and 5 minutes per set give 25/10 = 2, so the estimate
                            // is 10 minutes.
                            int minutes = ((InnerTicketsCollection.Count / ApplicationSettings.EstimatedUpdateDurationSetSize) * ApplicationSettings.EstimatedUpdateDurationMinutesPerSet);
                            part2 = string.Format(Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_This_may_take_longer_than__0__minutes_, minutes);
                        }
                        if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox((part1 + part2),
                                                        Resources.LicenseUpdateImplicitFileBasedStrategy_ConfirmNavigationRequest_Update_licenses_,MessageBoxButton.YesNo,MessageBoxImage.Question))
                            return false;
                        // The update runs in the background; navigation resumes when its
                        // completion chain executes the command.
                        PerformLicenseUpdate(navigateToNextView);
                        return false;
                    }
                    // The first pass after the update starts the ticket refresh and returns false.
                    // Once TicketsRefreshedAfterUpdate is set, a later pass returns true.
                    if (!TicketsRefreshedAfterUpdate)
                    {
                        RefreshTicketsForLicenseUpdate(navigateToNextView);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "ConfirmNavigationRequest");
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the lists on arrival only when Reset has flagged them and no container refresh
        /// was just started.
        /// </summary>
        protected internal override void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (navigationContext.Uri.OriginalString == "LicenseUpdateChooseTargetContainerView")
            {
                if (!CheckRefreshContainers()) {
                    if (updateInnerLanContainersCollection) {
                        UpdateInnerLanContainersCollection();
                    }
                }
            }
            else if (navigationContext.Uri.OriginalString == "LicenseUpdateChooseLicensesView")
            {
                if (!CheckRefreshContainers()) {
                    if (updateInnerTicketsCollection) {
                        UpdateInnerTicketsCollection();
                    }
                }
            }
        }

        /// <summary>
        /// For each container that is both checked and cached, collects its checked tickets as
        /// (serial, cached string, tickets) and starts the create phase. ProcessedTicketsCollection
        /// receives the same tickets in the same order. Containers with no checked ticket are left
        /// out. Example: A with 2 of 3 tickets checked and B with none yield one entry, for A with
        /// 2 tickets.
        /// </summary>
        protected internal override void PerformLicenseUpdate(ICommand executeCommandWhenFinished)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "PerformLicenseUpdate");
                ProcessedTicketsCollection.Clear();
                List<Tuple<string,string,List<CmTicket>>> containerTickets = new List<Tuple<string, string, List<CmTicket>>>();
                foreach (string serial in CheckedContainers.Select(c => c.Serial).Where(lanContainerInfos.ContainsKey))
                {
                    var info = lanContainerInfos[serial];
                    var cmTickets = new List<CmTicket>();
                    foreach (TicketViewModel ticketViewModel in info.Item3)
                    {
                        if (ticketViewModel.IsChecked)
                        {
                            ProcessedTicketsCollection.Add(ticketViewModel);
                            cmTickets.Add(ticketViewModel.WrappedItem);
                        }
                    }
                    if (cmTickets.Count > 0)
                    {
                        containerTickets.Add(new Tuple<string, string, List<CmTicket>>(serial, info.Item2, cmTickets));
                    }
                }
                GatewayAccess.UpdateLicenses(containerTickets, executeCommandWhenFinished, ImplicitFileBasedUpdateFileCreationCompleted);
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "PerformLicenseUpdate");
            }
            catch (Exception exception)
            {
                // Exceptions raised inside the completion handlers are caught in those handlers,
                // not here.
                Succeeded = false;
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "PerformLicenseUpdate");
            }
        }

        /// <summary>
        /// Empties both visible lists and starts a new LAN scan. The ticket cache is kept, so
        /// cached containers are not looked up again.
        /// </summary>
        protected internal override void Rescan()
        {
            try
            {
                innerLanContainersCollection.Clear();
                InnerTicketsCollection.Clear();
                LicenseContainers.Instance.Refresh(CmContainerLocation.LAN, false, false);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "Rescan");
            }
        }

        /// <summary>
        /// Returns the wizard to its start state. Both flags are set so the next OnNavigatedTo
        /// rebuilds the lists, and the cache and the error flag are cleared.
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
        /// Reacts to changes in the container source only while the update has not finished. On the
        /// container page the lists are rebuilt in place; on any other page TriggerReset is called
        /// instead.
        /// </summary>
        internal override void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (!Finished)
                {
                    if (LicenseAdministrationScenarioViewModel.CurrentNavigationJournalEntry.Uri.OriginalString == "LicenseUpdateChooseTargetContainerView")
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
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exception, "LicenseContainersOnPropertyChanged");
            }
        }
    }
}
