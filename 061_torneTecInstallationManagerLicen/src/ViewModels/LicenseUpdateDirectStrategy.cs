/*
 * Runs the license update wizard step that updates licenses directly on containers, either those
 * on torneTec hardware or those attached to the computer, as fixed at construction. Container
 * refreshes feed LicenseContainersOnPropertyChanged and OnNavigatedTo, which rebuild the ticket
 * list through UpdateInnerTicketsCollection and fill localLicenses. Navigating to the finish view
 * runs ConfirmNavigationRequest, which validates and confirms the selection and then calls
 * PerformLicenseUpdate. PerformLicenseUpdate hands the checked entries to
 * GatewayAccess.UpdateLicenses with UpdateLicensesCompleted as the callback. That callback sets
 * Result, Succeeded and Finished, starts a container refresh and finally executes the command that
 * moves the wizard on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using torneTec.InstallationManager.Licensing.Misc;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using Prism.Regions;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// A class defining the behavior when licenses shall be updated directly on hardware containers.
    /// </summary>
    public class LicenseUpdateDirectStrategy : LicenseUpdateStrategy
    {
        #region Public methods

        /// <summary>
        /// <see cref="LicenseUpdateStrategy.DisplayNameFinish"/>
        /// </summary>
        public override string DisplayNameFinish => Succeeded ? Resources.LicenseUpdateViewModel_DisplayNameFinish_Completed : Resources.LicenseUpdateViewModel_DisplayNameFinish_Failed;

        #endregion

        #region Private members

        /// <summary>
        /// List of product codes, which are hidden to the customers in GUIs.
        /// </summary>
        private List<uint> HiddenProductCodes => Licenses.Instance.HiddenProductCodes;

        /// <summary>
        /// Triggered when license update finished.
        /// </summary>
        /// <param name="sender">not used</param>
        /// <param name="args">args contains the information about which licenses were updated and the specified execute command.</param>
        private void UpdateLicensesCompleted(object? sender, RunWorkerCompletedEventArgs args)
        {
            // Any exception in this callback, including a bad cast of the result array, is only
            // logged. In that case Succeeded and Finished may keep their previous values and the
            // finish command is not run.
            try
            {
                List<CmLicenseEntry> updatedLicenses;

                // The worker result must be an object array; index 1 holds the updated entries,
                // index 2 the CallResult and index 3 the command to run when finished. Index 0 is
                // not read here, and a null Result throws into the catch below.
                object[] resultObjects = (object[])(args.Result ?? throw new InvalidOperationException());
                updatedLicenses = (List<CmLicenseEntry>)resultObjects[1];
                CallResult? callResult = (CallResult?)resultObjects[2];
                ICommand? executeCommandWhenFinished = (ICommand?)resultObjects[3];

                // A missing CallResult counts as failure, because a null Type never equals Ok.
                bool success = callResult?.Type == CallResultType.Ok;
                if (!success)
                {
                    // The flag makes the next visit to the choose-licenses view rebuild the ticket
                    // list.
                    Result = CallResult.GenerateMessageString(callResult, Resources.LicenseUpdateDirectStrategy_UpdateLicensesCompleted_An_error_occurred_during_license_update_, false);
                    updateInnerTicketsCollection = true;
                }

                // Each container is listed once even if several updated entries share it; for
                // example, three entries on two containers yield two containers to refresh.
                List<CmContainer> affectedContainers = new();
                List<string> invalidSerials = new();

                foreach (var licenseEntry in updatedLicenses)
                {
                    if (!affectedContainers.Contains(licenseEntry.Container))
                        affectedContainers.Add(licenseEntry.Container);

                    // Serials of blacklisted containers are logged and collected; a blacklisted
                    // container with two updated entries adds its serial twice.
                    if (licenseEntry.Container.IsBlacklisted)
                    {
                        SessionManagerLogging.WriteInfoLogEntry(GetType(), $"CmContainer '{licenseEntry.Container.SerialNumber}' has a FirmAccessCounter 0.", nameof(UpdateLicensesCompleted));
                        invalidSerials.Add(licenseEntry.Container.SerialNumber);
                    }
                }

                // Any blacklisted container turns the run into a failure even when the gateway
                // reported Ok; the same text is shown in a dialog and appended to Result.
                if (invalidSerials.Count > 0)
                {
                    success = false;
                    UserInteraction.ShowMessageBox(
                        string.Format(Resources.ContainersInvalidPleaseContactdSPACESupport, invalidSerials.GetSingleQuotedCommaSeparatedStrings()),
                        Resources.InvalidCmContainer,
                        MessageBoxButton.OK,
                        MessageBoxImage.Error,
                        MessageBoxResult.OK);
                    Result += string.Format(Resources.ContainersInvalidPleaseContactdSPACESupport, invalidSerials.GetSingleQuotedCommaSeparatedStrings());
                }

                // Succeeded is set before the property notification below so that
                // DisplayNameFinish picks the completed or failed text correctly.
                Succeeded = success;
                Finished = true;

                // Start collecting containers which possibly are affected from license update: Their new ProductionCounter or IsExpired status has to be checked
                // after license update.
                LicenseContainers.Instance.RefreshAsync(affectedContainers);

                // An empty property name notifies bindings that every property of this object may
                // have changed.
                OnPropertyChanged(string.Empty);
                // The command is executed only after all state is set; if it is null, the
                // exception is caught and logged.
                executeCommandWhenFinished!.Execute(null); // Finished LicenseUpdateViewModel so execute command.
            }
            catch (Exception exc)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, exc, nameof(UpdateLicensesCompleted));
            }
        }

        /// <summary>
        /// Checks if the <see cref="LicenseContainers.Instance"/> have to refresh. If so, Refresh is triggered.
        /// </summary>
        /// <returns>true if a refresh was triggered, false otherwise.</returns>
        private bool CheckRefreshContainers()
        {
            // Returns true only when this call started a refresh, so the caller can skip its own
            // rebuild and wait for the refresh results.
            bool refreshTriggered = false;

            if (useContainersFromTornetecHardware)
            {
                // For torneTec hardware the check is TornetecHardwareContainersCollected; for
                // local containers it is LocalContainersTicketsCollected.
                if (!LicenseContainers.Instance.TornetecHardwareContainersCollected)
                {
                    LicenseContainers.Instance.Refresh(CmContainerLocation.torneTecHardware, true, false);
                    refreshTriggered = true;
                }
            }
            else if (!LicenseContainers.Instance.LocalContainersTicketsCollected)
            {
                LicenseContainers.Instance.Refresh(CmContainerLocation.Local, true, false);
                refreshTriggered = true;
            }

            return refreshTriggered;
        }

        /// <summary>
        /// Rebuilds the selectable ticket list and localLicenses from the containers of the chosen
        /// location, skipping containers of update-blocked torneTec systems.
        /// </summary>
        private void UpdateInnerTicketsCollection()
        {
            try
            {
                // The flag is cleared at the start, so a failure later in this method still leaves
                // it cleared.
                InnerTicketsCollection.Clear();
                updateInnerTicketsCollection = false;

                localLicenses.Clear();
                // Tickets are gathered in a separate collection and added to
                // InnerTicketsCollection in one step at the end.
                ObservableCollection<TicketViewModel> ticketsCollection = new();

                var containers = useContainersFromTornetecHardware ? LicenseContainers.Instance.AllTornetecHardwareContainers : LicenseContainers.Instance.AllLocalContainers;

                List<SessionManager.Licensing.torneTecHardware.SystemInfo> blockedTornetecHardwareSystems = new();

                foreach (var container in containers)
                {
                    // Containers of blocked systems contribute no tickets; each blocked system is
                    // recorded once so it is logged once below.
                    if (useContainersFromTornetecHardware && container.TornetecHardwareSystemInfo.UpdateBlocked)
                    {
                        if (!blockedTornetecHardwareSystems.Contains(container.TornetecHardwareSystemInfo))
                            blockedTornetecHardwareSystems.Add(container.TornetecHardwareSystemInfo);
                    }
                    else
                    {
                        foreach (var licenseEntry in container.LicenseEntriesAccessibleOnly)
                        {
                            // A license is offered only if its product code is not hidden, it is
                            // not a module item, and it has a ticket that applies to an update.
                            if (!HiddenProductCodes.Contains(licenseEntry.ProductCode)
                                && !licenseEntry.IsModuleItem
                                && licenseEntry.Ticket != null
                                && licenseEntry.Ticket.AppliesToUpdate(false))
                            {
                                LicenseViewModel licenseViewModel = new(licenseEntry);

                                localLicenses.Add(licenseViewModel);
                                // Each offered ticket starts checked, so PerformLicenseUpdate
                                // includes it unless the user unchecks it.
                                licenseViewModel.Ticket.IsChecked = true;
                                ticketsCollection.Add(licenseViewModel.Ticket);
                            }
                        }
                    }
                }

                // Logs the blocking reason once per blocked system.
                foreach (var tornetecHardwareSystemInfo in blockedTornetecHardwareSystems)
                {
                    SessionManagerLogging.WriteInfoLogEntry(GetType(), $"torneTec system '{tornetecHardwareSystemInfo.URL}': {tornetecHardwareSystemInfo.UpdateBlockedReasonText}", nameof(UpdateInnerTicketsCollection));
                }

                InnerTicketsCollection.AddRange(ticketsCollection);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(UpdateInnerTicketsCollection));
            }
        }
        #endregion

        #region Member variables

        /// <summary>
        /// Flag indicating if the <see cref="LicenseUpdateStrategy.InnerTicketsCollection"/> has to be updated.
        /// </summary>
        private bool updateInnerTicketsCollection = false;

        /// <summary>
        /// Flag indicating from which containers the license updates shall take place.
        /// </summary>
        private readonly bool useContainersFromTornetecHardware;

        /// <summary>
        /// List of the local LicenseViewModels that will be updated.
        /// </summary>
        private readonly List<LicenseViewModel> localLicenses = new();

        #endregion

        #region Constructor(s)

        /// <summary>
        /// Constructs an instance of <see cref="LicenseUpdateDirectStrategy"/>
        /// </summary>
        /// <param name="useContainersFromTornetecHardware">Flag if the containers from torneTec hardware shall be used. If false containers attached to the computer are going to be used.</param>
        public LicenseUpdateDirectStrategy(bool useContainersFromTornetecHardware)
        {
            // The location cannot change for the lifetime of this strategy.
            this.useContainersFromTornetecHardware = useContainersFromTornetecHardware;
            // Groups the displayed tickets by their container; the null-conditional skips grouping
            // when the view has no group descriptions.
            Tickets.GroupDescriptions?.Add(new PropertyGroupDescription(nameof(TicketViewModel.CurrentContainer)));
        }

        #endregion

        #region Inherited methods

        /// <summary>
        /// <see cref="LicenseUpdateStrategy.ConfirmNavigationRequest(NavigationContext, ICommand)"/>
        /// </summary>
        protected internal override bool ConfirmNavigationRequest(NavigationContext navigationContext, ICommand navigateToNextView)
        {
            // Used as the duration text when the selection is small.
            const string confirmationText = "This may take some minutes.";

            try
            {
                // First phase: the user heads to the finish view and no update has been run yet.
                if (navigationContext.Uri.OriginalString == nameof(Views.LicenseUpdateFinishView) && !Finished)
                {
                    // The checked-tickets view is refreshed before its Count is read.
                    CheckedTickets.Refresh();
                    if (CheckedTickets.Count < 1)
                    {
                        UserInteraction.ShowMessageBox(Resources.LicenseUpdateDirectStrategy_ConfirmNavigationRequest_No_licenses_are_selected_to_be_updated_, Resources.LicenseUpdateDirectStrategy_ConfirmNavigationRequest_No_License_Selected, MessageBoxButton.OK, MessageBoxImage.Information);
                        return false;
                    }

                    // Selections larger than the configured maximum are rejected outright rather
                    // than trimmed.
                    if (CheckedTickets.Count > ApplicationSettings.LicenseAdministrationMaxCount)
                    {
                        UserInteraction.ShowMessageBox(string.Format(Resources.LicenseUpdateDirectStrategy_ConfirmNavigationRequest_The_number_of_licenses_which_can_be_updated_in_one_step_is_limited_to__0__, ApplicationSettings.LicenseAdministrationMaxCount), Resources.LicenseUpdateDirectStrategy_ConfirmNavigationRequest_Can_Not_Update_All_Licenses, MessageBoxButton.OK, MessageBoxImage.Information);
                        return false;
                    }

                    string licenseUpdateQuestion = string.Format(Resources.LicenseUpdateDirectStrategy_ConfirmNavigationRequest_Do_you_really_want_to_update__0__license_s___, CheckedTickets.Count);
                    string estimatedUpdateDurationString = confirmationText;
                    // The estimate uses integer division on InnerTicketsCollection.Count, not the
                    // checked count; with set size 10, 5 minutes per set and 25 listed tickets it
                    // gives 25 / 10 * 5 = 10 minutes.
                    if (CheckedTickets.Count > ApplicationSettings.EstimatedUpdateDurationSetSize)
                    {
                        int estimatedUpdateDurationMinutes = (InnerTicketsCollection.Count / ApplicationSettings.EstimatedUpdateDurationSetSize) * ApplicationSettings.EstimatedUpdateDurationMinutesPerSet;
                        estimatedUpdateDurationString = string.Format(Resources.LicenseUpdateDirectStrategy_ConfirmNavigationRequest_This_may_take_longer_than__0__minutes_, estimatedUpdateDurationMinutes);
                    }

                    // Any answer other than Yes cancels the navigation and leaves the selection
                    // unchanged.
                    if (MessageBoxResult.Yes != UserInteraction.ShowMessageBox(licenseUpdateQuestion + estimatedUpdateDurationString, Resources.LicenseUpdateDirectStrategy_ConfirmNavigationRequest_Update_licenses_, MessageBoxButton.YesNo, MessageBoxImage.Question))
                        return false;

                    // Navigation is refused here even after the update starts; the wizard moves on
                    // when UpdateLicensesCompleted executes the passed command.
                    PerformLicenseUpdate(navigateToNextView);

                    return false;
                }

                // Second phase: the update has finished but the tickets have not been refreshed
                // yet, so the refresh runs first and navigation is again deferred to the command.
                if (!TicketsRefreshedAfterUpdate && navigationContext.Uri.OriginalString == nameof(Views.LicenseUpdateFinishView) && Finished)
                {
                    RefreshTicketsForLicenseUpdate(navigateToNextView);

                    return false;
                }

                // Other navigations, and the finish view once both phases are done, pass through.
                return true;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(ConfirmNavigationRequest));
                // A failure while confirming blocks the navigation.
                return false;
            }
        }

        /// <summary>
        /// <see cref="LicenseUpdateStrategy.OnNavigatedTo(NavigationContext)"/>
        /// </summary>
        protected internal override void OnNavigatedTo(NavigationContext navigationContext)
        {
            // License containers have to be refreshed for directly update type.
            if (navigationContext.Uri.OriginalString == nameof(Views.LicenseUpdateChooseLicensesView)
                && !CheckRefreshContainers() && updateInnerTicketsCollection)
                UpdateInnerTicketsCollection();
        }

        /// <summary>
        /// <see cref="LicenseUpdateStrategy.PerformLicenseUpdate(ICommand)"/>
        /// </summary>
        protected internal override void PerformLicenseUpdate(ICommand executeCommandWhenFinished)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(PerformLicenseUpdate));

                // Cleared first so the processed list shows only the tickets of this run.
                ProcessedTicketsCollection.Clear();
                List<CmLicenseEntry> licenseEntries = new();
                // Only tickets still checked are sent; their wrapped license entries are collected
                // in the same order.
                foreach (LicenseViewModel licenseViewModel in localLicenses)
                {
                    if (licenseViewModel.Ticket.IsChecked)
                    {
                        ProcessedTicketsCollection.Add(licenseViewModel.Ticket);
                        licenseEntries.Add(licenseViewModel.WrappedItem);
                    }
                }

                // The finish command is handed to the gateway and comes back in the callback's
                // result array at index 3.
                GatewayAccess.UpdateLicenses(licenseEntries, executeCommandWhenFinished, UpdateLicensesCompleted);
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(PerformLicenseUpdate));
            }
            catch (Exception ex)
            {
                // Marks the run as failed when the update could not be started; Finished is left
                // unchanged.
                Succeeded = false;
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(PerformLicenseUpdate));
            }
        }

        /// <summary>
        /// <see cref="LicenseUpdateStrategy.Rescan"/>
        /// </summary>
        protected internal override void Rescan()
        {
            try
            {
                // Clears the visible list and requests a refresh of the selected location; the
                // list is not rebuilt in this method.
                InnerTicketsCollection.Clear();
                if (useContainersFromTornetecHardware)
                    LicenseContainers.Instance.Refresh(CmContainerLocation.torneTecHardware, true, false);
                else
                    LicenseContainers.Instance.Refresh(CmContainerLocation.Local, true, false);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(Rescan));
            }
        }

        /// <summary>
        /// <see cref="LicenseUpdateStrategy.Reset"/>
        /// </summary>
        protected internal override void Reset()
        {
            // Besides the base reset, the ticket list is emptied and flagged for rebuilding on the
            // next visit to the choose-licenses view.
            base.Reset();
            InnerTicketsCollection.Clear();
            updateInnerTicketsCollection = true;
        }

        /// <summary>
        /// <see cref="LicenseUpdateStrategy.LicenseContainersOnPropertyChanged(object?, PropertyChangedEventArgs)"/>
        /// </summary>
        internal override void LicenseContainersOnPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Once the update has finished, container changes no longer alter the ticket list.
                if (!Finished)
                {
                    // Rebuilds the list only when tickets for the chosen location have been
                    // collected; otherwise the strategy is reset.
                    if ((useContainersFromTornetecHardware && LicenseContainers.Instance.TornetecHardwareContainersTicketsCollected)
                        || !useContainersFromTornetecHardware && LicenseContainers.Instance.LocalContainersTicketsCollected)
                        UpdateInnerTicketsCollection();
                    else
                        TriggerReset();
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, ex, nameof(LicenseContainersOnPropertyChanged));
            }
        }
        #endregion
    }
}
