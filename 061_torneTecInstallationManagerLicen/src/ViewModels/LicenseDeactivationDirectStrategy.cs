/*
 * Lists and deactivates licenses in containers that the subclass's location reaches directly.
 * Entering the choose view collects tickets for that location if needed and builds the ticket list
 * from GetAllContainers, noting containers that have updatable licenses. Navigating to the finish
 * view checks the selection, asks for confirmation and starts the gateway call, vetoing navigation
 * until work is done. DeactivateLicensesCompleted then sets Result, Succeeded and Finished,
 * rescans, runs the next command and refreshes the touched containers. Changes to the license
 * containers rebuild the list until Finished is set; localLicenses links each listed ticket to its
 * license entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Prism.Regions;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.torneTecHardware;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Deactivates licenses via Cm because they are directly available (localhost or torneTec system).
    /// </summary>
    public abstract class LicenseDeactivationDirectStrategy : LicenseDeactivationStrategy
    {
        #region Constructors (1) 

        /// <summary>
        /// Creates an instance of class <see cref="LicenseDeactivationDirectStrategy"/>.
        /// </summary>
        public LicenseDeactivationDirectStrategy()
        {
            ((CollectionView)Tickets).GroupDescriptions?.Add(new PropertyGroupDescription("CurrentContainer"));
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <inheritdoc />
        public override string DisplayNameFinish => Succeeded ? Resources.LicenseDeactivationViewModel_DisplayNameFinish_License_Deactivation_Completed
            : Resources.LicenseDeactivationViewModel_DisplayNameFinish_License_Deactivation_Failed;

        /// <summary>
        /// Read from the Licenses singleton on every access; licenses whose product code is in this
        /// list are never offered for deactivation.
        /// </summary>
        private List<uint> HiddenProductCodes => Licenses.Instance.HiddenProductCodes;

        #endregion Properties 

        #region Methods (9) 

        /// <summary>
        /// Completion handler passed to GatewayAccess.DeactivateLicenses. args.Result must be an
        /// object array with at least four slots: index 1 holds the deactivated entries, 2 the
        /// CallResult and 3 the command to run next; slot 0 is not read here. If a cast or index
        /// fails, the exception is only logged, so Finished stays false and the next command is not
        /// run.
        /// </summary>
        private void DeactivateLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                var intermediateResult = (object[])args.Result;
                var deactivatedLicenses = (List<CmLicenseEntry>)intermediateResult[1];
                var callResult = (CallResult)intermediateResult[2];
                var executeNext = (ICommand)intermediateResult[3];

                // A missing CallResult counts as failure, just like any type other than Ok.
                var result = callResult is not null && callResult.Type == CallResultType.Ok;
                if (!result)
                {
                    Result = CallResult.GenerateMessageString(callResult, Resources.LicenseDeactivationDirectStrategy_DeactivateLicensesCompleted_An_error_occurred_during_license_update_, false);
                }
                else
                {
                    Result = Resources.LicenseDeactivationCompleted_Successfully;
                }

                // Each container is kept once for the final refresh; for example, three licenses
                // spread over two containers give two entries.
                var refreshedContainers = new List<CmContainer>();
                var invalidContainers = new List<string>();
                foreach (var license in deactivatedLicenses)
                {
                    if (!refreshedContainers.Contains(license.Container))
                    {
                        refreshedContainers.Add(license.Container);
                    }
                    // A blacklisted container is logged and its serial number noted; a serial is
                    // added once per license, not once per container.
                    if (license.Container.IsBlacklisted)
                    {
                        SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), $"CmContainer '{license.Container.SerialNumber}' has a FirmAccessCounter 0.", nameof(DeactivateLicensesCompleted));
                        invalidContainers.Add(license.Container.SerialNumber);
                    }
                }
                // Any blacklisted container turns the outcome into failure even when the call
                // returned Ok, and the same text is both shown and appended to Result.
                if (invalidContainers.Count > 0)
                {
                    result = false;
                    UserInteraction.ShowMessageBox(string.Format(Resources.ContainersInvalidPleaseContactdSPACESupport, invalidContainers.GetSingleQuotedCommaSeparatedStrings()),
                        Resources.InvalidCmContainer,
                        MessageBoxButton.OK,
                        MessageBoxImage.Error,
                        MessageBoxResult.OK);
                    Result += string.Format(Resources.ContainersInvalidPleaseContactdSPACESupport, invalidContainers.GetSingleQuotedCommaSeparatedStrings());
                }

                // Runs while Finished is still false, so container change events raised by the
                // rescan can still rebuild the ticket list.
                Rescan();

                Succeeded = result;
                Finished = true;
                // An empty property name tells bindings that every property changed, so computed
                // values such as DisplayNameFinish are read again.
                OnPropertyChanged(string.Empty);

                // Execute next after completed.
                executeNext.Execute(null);

                // Refresh containers at the end.
                LicenseContainers.Instance.RefreshAsync(refreshedContainers);
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(DeactivateLicensesCompleted));
            }
        }

        /// <summary>
        /// View models built by the last UpdateInnerTicketsCollection; PerformLicenseDeactivation
        /// reads their tickets' IsChecked flags, so it always works on the most recent list.
        /// </summary>
        private readonly List<LicenseViewModel> localLicenses = new();

        /// <summary>
        /// Set on entering the choose view and cleared once the warning has been considered, so it
        /// appears at most once per entry even though the list is rebuilt often.
        /// </summary>
        private bool showPendingUpdatesInfoToUser = false;

        /// <summary>
        /// Decides which ticket collection OnNavigatedTo triggers, what Rescan refreshes and
        /// whether systems with blocked updates are filtered.
        /// </summary>
        internal abstract CmContainerLocation SupportedContainerLocation { get; }

        protected abstract bool ContainerTicketsCollected { get; }

        /// <summary>
        /// Warns only when some container has updatable licenses; the flag is cleared either way.
        /// </summary>
        private void ShowPendingUpdatesInfoToUser()
        {
            if (ContainersWithAvailableUpdates.Count > 0)
            {
                UserInteraction.ShowMessageBox(string.Format(Resources.LicenseDeactivationDirectStrategy_OnNavigatedTo_The_following_CmContainers_contain_licenses_which_can_be_updated___0___These_license_s__are_not_displayed_here_and_you_have_to_perform_a_License_Update_before_they_can_be_deactivated_,
                    ContainersWithAvailableUpdates.GetSingleQuotedCommaSeparatedStrings()),
                    Resources.LicenseDeactivationDirectStrategy_OnNavigatedTo_License_Update_s__available,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning,
                    MessageBoxResult.OK);
            }
            showPendingUpdatesInfoToUser = false;
        }

        /// <summary>
        /// Source of the containers that UpdateInnerTicketsCollection scans.
        /// </summary>
        internal abstract ObservableCollection<CmContainer> GetAllContainers();

        /// <summary>
        /// Once Finished is set, container changes no longer rebuild the list, so the processed
        /// state stays visible.
        /// </summary>
        internal override void LicenseContainersOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (Finished) { return; }

                UpdateInnerTicketsCollection();
            }
            catch (Exception exc)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, nameof(LicenseContainersOnPropertyChanged));
            }
        }

        /// <summary>
        /// Navigation to the finish view is vetoed twice: first to start the deactivation, then to
        /// refresh tickets, each time handing navigateToNextView to the async work. Only when both
        /// are done does the method return true; navigation to other targets is always allowed.
        /// </summary>
        protected internal override bool ConfirmNavigationRequest(NavigationContext navigationContext, ICommand navigateToNextView)
        {
            try
            {
                if (navigationContext.Uri.OriginalString.Equals("LicenseDeactivationFinishView"))
                {
                    // Only deactivate on first transition.
                    if (!Finished)
                    {
                        // Call Refresh on CheckedTickets.View in order to refresh the elements count.
                        CheckedTickets.Refresh();
                        // No selection: inform the user and stay on the view.
                        if (CheckedTickets.Count < 1)
                        {
                            UserInteraction.ShowMessageBox(Resources.LicenseDeactivationDirectStrategy_ConfirmNavigationRequest_No_licenses_are_selected_to_be_deactivated_,
                                Resources.LicenseDeactivationDirectStrategy_ConfirmNavigationRequest_No_License_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }
                        // More tickets than LicenseAdministrationMaxCount are rejected as a whole;
                        // nothing is deactivated.
                        if (CheckedTickets.Count > ApplicationSettings.LicenseAdministrationMaxCount)
                        {
                            UserInteraction.ShowMessageBox(string.Format(Resources.LicenseDeactivationDirectStrategy_ConfirmNavigationRequest_The_number_of_licenses_which_can_be_deactivated_in_one_step_is_limited_to__0__, ApplicationSettings.LicenseAdministrationMaxCount),
                                Resources.LicenseDeactivationDirectStrategy_ConfirmNavigationRequest_Can_Not_Deactivate_All_Licenses, MessageBoxButton.OK, MessageBoxImage.Information);
                            return false;
                        }
                        var message = $"Do you really want to deactivate {CheckedTickets.Count} license(s)? ";
                        var duration = "This may take some minutes.";
                        // The estimate appears only when the count exceeds the set size; a count
                        // equal to it keeps the generic text.
                        if (CheckedTickets.Count > ApplicationSettings.EstimatedDeactivationDurationSetSize)
                        {
                            // Integer division drops partial sets; with a set size of 10 and 5
                            // minutes per set, 25 tickets give 25 / 10 = 2, so 10 minutes.
                            var minutesMinimum = (CheckedTickets.Count / ApplicationSettings.EstimatedDeactivationDurationSetSize) * ApplicationSettings.EstimatedDeactivationDurationMinutesPerSet;
                            duration = string.Format(Resources.LicenseDeactivationDirectStrategy_ConfirmNavigationRequest_This_may_take_longer_than__0__minutes_, minutesMinimum);
                        }
                        if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(message + duration,
                            Resources.LicenseDeactivationDirectStrategy_ConfirmNavigationRequest_Deactivate_licenses_, MessageBoxButton.YesNo, MessageBoxImage.Question))
                        {
                            return false;
                        }
                        // Deactivation runs asynchronously; returning false keeps the current view
                        // until the completion handler executes the command.
                        PerformLicenseDeactivation(navigateToNextView);
                        return false;
                    }
                    // Update tickets to reflect deactivation.
                    if (!TicketsRefreshedAfterDeactivation)
                    {
                        // After deactivation the tickets are refreshed before navigation is
                        // allowed; the command passed in continues the navigation.
                        RefreshTicketsForLicenseDeactivationAsync(navigateToNextView);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, "ConfirmNavigationRequest");
                // An error blocks navigation instead of moving on with a partial state.
                return false;
            }
        }

        /// <summary>
        /// Entering the choose view arms the pending-update warning, collects tickets once per
        /// location and rebuilds the list. Entering the finish view offers to save a report.
        /// </summary>
        protected internal override async void OnNavigatedTo(NavigationContext navigationContext)
        {
            if (navigationContext.Uri.OriginalString.Equals("LicenseDeactivationChooseLicensesView"))
            {
                showPendingUpdatesInfoToUser = true;
                // Only Local and torneTecHardware locations trigger collection, and only when that
                // location's tickets were not collected yet.
                if (SupportedContainerLocation == CmContainerLocation.Local && !LicenseContainers.Instance.LocalContainersTicketsCollected)
                {
                    await LicenseContainers.Instance.CollectTicketsForLocalContainersAsync();
                }
                else if (SupportedContainerLocation == CmContainerLocation.torneTecHardware && !LicenseContainers.Instance.TornetecHardwareContainersTicketsCollected)
                {
                    await LicenseContainers.Instance.CollectTicketsForTornetecHardwareContainersAsync();
                }
                UpdateInnerTicketsCollection();
            }
            else if (navigationContext.Uri.OriginalString.Equals("LicenseDeactivationFinishView") &&
                (MessageBoxResult.Yes == UserInteraction.ShowMessageBox(Resources.LicenseDeactivateLicensesCompleted_MessageBoxText_SaveTicketsToFile,
                Resources.LicenseDeactivateLicensesCompleted_MessageBoxCaption_SaveTicketsToFile, MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes)))
            {
                CreateReport();
            }
        }

        /// <summary>
        /// Clears the processed list, then gathers every checked ticket into
        /// ProcessedTicketsCollection and its license entry into the gateway request. The outcome
        /// arrives through DeactivateLicensesCompleted.
        /// </summary>
        protected internal override void PerformLicenseDeactivation(ICommand executeCommandWhenFinished)
        {
            try
            {
                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(PerformLicenseDeactivation));

                // Clearing first keeps tickets from an earlier run out of the processed list.
                ProcessedTicketsCollection.Clear();

                var licenseParameterToDeactivate = new List<CmLicenseEntry>();
                foreach (var l in localLicenses)
                {
                    if (l.Ticket.IsChecked)
                    {
                        ProcessedTicketsCollection.Add(l.Ticket);
                        licenseParameterToDeactivate.Add(l.WrappedItem);
                    }
                }

                GatewayAccess.DeactivateLicenses(licenseParameterToDeactivate, executeCommandWhenFinished, DeactivateLicensesCompleted);

                SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(PerformLicenseDeactivation));
            }
            catch (Exception e)
            {
                // On an exception, Succeeded is false but Finished is not set.
                Succeeded = false;
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(PerformLicenseDeactivation));
            }
        }

        /// <summary>
        /// Clears the visible tickets before refreshing the containers of the supported location,
        /// so stale entries do not linger until the change events rebuild the list.
        /// </summary>
        protected internal override void Rescan()
        {
            try
            {
                InnerTicketsCollection.Clear();
                LicenseContainers.Instance.Refresh(SupportedContainerLocation, true, false);
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(Rescan));
            }
        }

        /// <summary>
        /// Rebuilds the visible tickets, localLicenses and ContainersWithAvailableUpdates from
        /// scratch; all three are cleared together so they stay consistent.
        /// </summary>
        private void UpdateInnerTicketsCollection()
        {
            try
            {
                InnerTicketsCollection.Clear();
                localLicenses.Clear();
                ContainersWithAvailableUpdates.Clear();

                var licenseViewModels = new ObservableCollection<TicketViewModel>();
                var allContainers = GetAllContainers();
                var torneTecSystemsWithBlockedUpdates = new List<SystemInfo>();
                foreach (var container in allContainers)
                {
                    // For torneTec hardware, a system with blocked updates contributes no licenses
                    // at all; each such system is noted once and logged after the loop.
                    if (SupportedContainerLocation == CmContainerLocation.torneTecHardware && container.TornetecHardwareSystemInfo.UpdateBlocked)
                    {
                        if (!torneTecSystemsWithBlockedUpdates.Contains(container.TornetecHardwareSystemInfo))
                        {
                            torneTecSystemsWithBlockedUpdates.Add(container.TornetecHardwareSystemInfo);
                        }
                    }
                    else
                    {
                        foreach (var licenseEntry in container.LicenseEntriesAccessibleOnly)
                        {
                            // A license is listed only if its product is not hidden, return is
                            // allowed and it has a ticket that applies to deactivation.
                            if (!HiddenProductCodes.Contains(licenseEntry.ProductCode) && licenseEntry.ReturnAllowed && licenseEntry.Ticket != null
                                && licenseEntry.Ticket.AppliesToDeactivation(false))
                            {
                                var licenseViewModel = new LicenseViewModel(licenseEntry);
                                localLicenses.Add(licenseViewModel);
                                // The ticket carries the server name so the grouped view can show
                                // where it lives.
                                licenseViewModel.Ticket.ServerName = licenseViewModel.ServerName;
                                licenseViewModels.Add(licenseViewModel.Ticket);
                            }

                            // Checked independently of the listing test; a container serial is
                            // recorded once even when several licenses in it are updatable.
                            if (licenseEntry.Ticket != null && licenseEntry.Ticket.AppliesToUpdate(false) && licenseEntry.Ticket.ReturnAllowed() &&
                                !ContainersWithAvailableUpdates.Contains(container.SerialNumber))
                            {
                                ContainersWithAvailableUpdates.Add(container.SerialNumber);
                            }
                        }
                    }
                }
                foreach (var system in torneTecSystemsWithBlockedUpdates)
                {
                    SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), $"torneTec system '{system.URL}': {system.UpdateBlockedReasonText}", nameof(UpdateInnerTicketsCollection));
                }
                // Tickets are gathered in a separate collection first and added in one step at the
                // end.
                InnerTicketsCollection.AddRange(licenseViewModels);

                // Shown only on the first rebuild after entering the choose view, because
                // ShowPendingUpdatesInfoToUser clears the flag.
                if (showPendingUpdatesInfoToUser)
                {
                    ShowPendingUpdatesInfoToUser();
                }
            }
            catch (Exception e)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, e, nameof(UpdateInnerTicketsCollection));
            }
        }

        #endregion Methods 
    }
}
