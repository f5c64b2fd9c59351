/*
 * Runs the licensing UI's server work as background operations. Each public method packs the
 * caller's RunWorkerCompletedEventHandler and its inputs into an object array. It hands that array
 * to BackgroundOperationLauncher together with a DoWork and a Completed handler from this class.
 * The DoWork half makes the server, container or transfer calls and stores a new object array in
 * args.Result. The Completed half reads that array by fixed slot positions, shows an error dialog
 * where one applies and then calls the caller's handler. Slot order is the only contract between
 * the halves, so a public method, its DoWork and its Completed must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.Gateway;
using CmContainer = torneTec.SessionManager.Licensing.CmContainer;
using CmLicenseEntry = torneTec.SessionManager.Licensing.CmLicenseEntry;
using CmTicket = torneTec.SessionManager.Licensing.CmTicket;
using SessionManagerLogging = torneTec.SessionManager.SessionManagerLogging;
using ContainerViewModel = torneTec.InstallationManager.Licensing.ViewModels.ContainerViewModel;
using ContainerContextTuple = System.Tuple<torneTec.InstallationManager.Licensing.ViewModels.ContainerViewModel, string, torneTec.SessionManager.Licensing.CallResult>;
using JsonDsCmRaC = torneTec.SessionManager.Licensing.torneTecHardware.Json.DsCmRaC;
using Constants = torneTec.SessionManager.Licensing.Constants;

namespace torneTec.InstallationManager.Licensing.Misc
{
    /// <summary>
    /// Has no fields. All the state of one operation travels in its argument and result arrays, so
    /// several operations can run without touching each other through this class.
    /// </summary>
    internal static class GatewayAccess
    {
        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: bool showDialogOnSuccess (passed in)
        // 2: bool showDialogOnFailure (passed in)
        // 3: CallResult callResult
        // 4: JsonGetServiceStatus jsonGetServiceStatusResult
        private static void VerifyConnectionToTornetecServerDoWork(object sender, DoWorkEventArgs args)
        {
            // Any exception from the status call is caught below. args.Result then stays null, the
            // completed step finds no five-slot array, and the caller's handler is not called at
            // all.
            try
            {
                const string methodName = "VerifyConnectionToTornetecServerDoWork";
                // The argument must be exactly the three-slot array built by the public
                // VerifyConnectionToTornetecServer. Any other shape leaves args.Result null, and
                // the completed step then skips the caller's handler.
                if (args.Argument is object[] array && array.Length == 3)
                {
                    // GetServiceStatus gives two things: a CallResult for the call itself and,
                    // through the out parameter, a per-service status object. The completed step
                    // needs both, because a reachable server can still report one of its services
                    // as not working.
                    var callResult = new JsonCall().GetServiceStatus(out JsonGetServiceStatus jsonGetServiceStatusResult);
                    // Slots 0 to 2 are copied unchanged. The completed step sees only args.Result,
                    // so this is how it gets the caller's handler and both dialog flags.
                    args.Result = new object[] { array[0], array[1], array[2], callResult, jsonGetServiceStatusResult };
                }
            }
            catch (Exception ex)
            {
                // The exception is logged, not rethrown. args.Result keeps whatever it held at
                // that moment, which is null unless the slot array was already assigned.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "VerifyConnectionToTornetecServerDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: bool showDialogOnSuccess (passed in)
        // 2: bool showDialogOnFailure (passed in)
        // 3: CallResult callResult
        // 4: JsonGetServiceStatus jsonGetServiceStatusResult
        private static void VerifyConnectionToTornetecServerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "VerifyConnectionToTornetecServerCompleted";
                // Five slots means DoWork reached its end. Any other shape, including null, skips
                // the dialogs and the caller's handler together.
                if (args.Result is object[] array && array.Length == 5)
                {
                    var eventHandler = (RunWorkerCompletedEventHandler)array[0];
                    var showDialogOnSuccess = (bool)array[1];
                    var showDialogOnFailure = (bool)array[2];
                    var callResult = (CallResult)array[3];

                    var jsonGetServiceStatusResult = (JsonGetServiceStatus)array[4];
                    // The server counts as working only when the status object and its Result are
                    // present and all four service flags are true. For example, three services up
                    // with TicketService false gives false. A null status, or a null Result inside
                    // it, also gives false through the short-circuit, before any flag is read.
                    bool serverIsWorking = jsonGetServiceStatusResult != null && jsonGetServiceStatusResult.Result != null && jsonGetServiceStatusResult.Result.TeldevelBoxInvalidationService && jsonGetServiceStatusResult.Result.ActivationNoService
                                                                         && jsonGetServiceStatusResult.Result.TicketService && jsonGetServiceStatusResult.Result.torneTecLicenseGateway;

                    // The branches are checked in this order and at most one message appears. A
                    // failed call is reported before a bad service status, and the success box
                    // needs an Ok call together with showDialogOnSuccess.
                    if (callResult.Type != CallResultType.Ok && showDialogOnFailure)
                    {
                        UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "It is currently not possible to connect to the torneTec License Central. License administration is not possible.", false);
                    }
                    else if (!serverIsWorking && showDialogOnFailure)
                    {
                        UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "The torneTec License Central is currently not working properly. License administration is not possible.", false);
                    }
                    else if (callResult.Type == CallResultType.Ok && showDialogOnSuccess)
                    {
                        UserInteraction.ShowMessageBox("Succeeded to connect to the torneTec server. License administration is possible.", "Success", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    }

                    // The caller gets fresh RunWorkerCompletedEventArgs whose Result is the
                    // serverIsWorking bool, not the slot array, with no error and no cancellation.
                    // A handler for this operation must cast Result to bool.
                    RunWorkerCompletedEventArgs newArgs = new RunWorkerCompletedEventArgs(serverIsWorking, null, false);
                    eventHandler.Invoke(sender, newArgs);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "VerifyConnectionToTornetecServerCompleted");
            }
        }

        /// <summary>
        /// Background half of ActivateLicenses(CmContainer, ...). It expects the three-slot array
        /// of handler, container and tickets. It passes the container and its tickets to
        /// LicenseTransfer.ActivateLicenses with the flag false and keeps any message the server
        /// sends back. A different array shape leaves args.Result null.
        /// </summary>
        private static void ActivateLicensesDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "ActivateLicensesDoWork";
                if (args.Argument is object[] array && array.Length == 3)
                {
                    // Slot 0, the handler, is not used here and is only carried through to the
                    // result.
                    var container = (CmContainer)array[1];
                    var tickets = (List<CmTicket>)array[2];
                    // The server message comes out through the out parameter and is stored next to
                    // the CallResult, so the completed step can show it only after a successful
                    // activation.
                    var callResult = LicenseTransfer.ActivateLicenses(container, tickets, out var serverMessage, false);
                    // Five slots: the three inputs, the CallResult and the server message, in the
                    // order ActivateLicensesCompleted unpacks them.
                    args.Result = new object[] { array[0], array[1], array[2], callResult, serverMessage };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "ActivateLicensesDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: CmContainer container (passed in)
        // 2: List<CmTicket> tickets (passed in)
        // 3: CallResult callResult
        // 4: string serverMessage
        private static void ActivateLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "ActivateLicensesCompleted";
                // Anything other than five slots skips both the dialog and the caller's handler.
                if (args.Result is object[] array && array.Length == 5)
                {
                    // The container is read only so that its SerialNumber can name it in the error
                    // text.
                    var container = (CmContainer)array[1];
                    var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                    var callResult = (CallResult)array[3];
                    var serverMessage = (string)array[4];

                    // The error dialog and the server message exclude each other. A message is
                    // shown, as a warning, only after a successful activation, and an Ok result
                    // with a null or empty message shows nothing at all.
                    if (callResult.Type != CallResultType.Ok)
                    {
                        UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK,
                            $"An error occurred while trying to activate licenses on CmContainer '{container.SerialNumber}'.", false);
                    }
                    else if (!String.IsNullOrEmpty(serverMessage))
                    {
                        UserInteraction.ShowMessageBox(serverMessage, "Info from target system", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }

                    // The caller gets the original args. Its handler must read the same five-slot
                    // array, with the CallResult at index 3 and the server message at index 4.
                    runWorkerCompletedEventHandler.Invoke(sender, args);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "ActivateLicensesCompleted");
            }
        }

        /// <summary>
        /// Shared background half of ActivateLicenses(string, ...) and UpdateLicenses(string, ...).
        /// Both build a five-slot argument: handler, context file content, tickets, a command or
        /// null, and a comment. There is no length check here, so a shorter array throws on
        /// indexing. That exception is caught and logged with args.Result left null.
        /// </summary>
        private static void ActivateOrUpdateLicensesForContextDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "ActivateOrUpdateLicensesForContextDoWork";
                object[] array = (object[])args.Argument;
                // Slot 1 is the context file content itself, passed straight to LicenseTransfer,
                // not a path to a file.
                string fileContent = (string)array[1];
                var tickets = (List<CmTicket>)array[2];
                // ActivateLicenses(string, ...) puts the caller's comment in slot 4.
                // UpdateLicenses(string, ...) puts an empty string there.
                var comment = (string)array[4];

                // The true argument is fixed for every context-file activation or update, while
                // ActivateProductCodeTornetecDoWork passes false.
                var callResult = LicenseTransfer.ActivateOrUpdateLicenses(fileContent, tickets, out var serverMessage, true, comment);
                // The command moves from slot 3 to slot 5, so that slots 3 and 4 can hold the
                // CallResult and the server message. That gives the six-slot layout listed above
                // ActivateOrUpdateLicensesForContextCompleted.
                args.Result = new object[] { array[0], array[1], array[2], callResult, serverMessage, array[3] };
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "ActivateOrUpdateLicensesForContextDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: string fileContent (passed in)
        // 2: List<CmTicket> tickets (passed in)
        // 3: CallResult callResult
        // 4: string serverMessage
        // 5: ICommand executeCommandWhenFinished (passed in | null)
        private static void ActivateOrUpdateLicensesForContextCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "ActivateOrUpdateLicensesForContextCompleted";
                // There is no shape check. A null Result from a failed DoWork makes the indexing
                // throw, the catch logs it, and the caller's handler is not called.
                object[] array = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                var callResult = (CallResult)array[3];
                // Only failures produce a dialog here. Unlike ActivateLicensesCompleted, the
                // server message in slot 4 is never shown; it is left for the caller's handler to
                // read from the forwarded args.
                if (callResult.Type != CallResultType.Ok)
                {
                    UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK,
                        "An error occurred while trying to generate a TeldevelCmRaU file. The file could not be generated.", false);
                }
                // The original six-slot args are forwarded. The handler finds the CallResult at
                // index 3, the server message at 4 and the command, or null, at 5.
                runWorkerCompletedEventHandler.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "ActivateOrUpdateLicensesForContextCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: string contextFileContent (passed in)
        // 2: CallResult callResult
        // 3: string serverMessage
        private static void ActivateProductCodeTornetecCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "ActivateProductCodeTornetecCompleted";
                // Four slots, matching what ActivateProductCodeTornetecDoWork stores; anything
                // else skips the caller's handler.
                if (args.Result is object[] array && array.Length == 4)
                {
                    // In this layout the CallResult sits at index 2, not 3, because
                    // ActivateProductCodeTornetecDoWork stores no ticket list in its result.
                    var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                    var callResult = (CallResult)array[2];
                    if (callResult.Type != CallResultType.Ok)
                    {
                        UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK,
                            "An error occurred while trying to generate a TeldevelCmRaU file. The file could not be generated.", false);
                    }
                    // The original four-slot args go to the caller, whose handler finds the server
                    // message at index 3.
                    runWorkerCompletedEventHandler.Invoke(sender, args);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "ActivateProductCodeTornetecCompleted");
            }
        }

        /// <summary>
        /// Three server steps run in sequence, each needing the output of the one before: look up a
        /// ticket number for the context, fetch that ticket's information, then run the activation
        /// with that single ticket. The first step that fails is logged and ends the chain. The
        /// latest CallResult is what gets stored for the completed step. A different argument shape
        /// leaves args.Result null.
        /// </summary>
        private static void ActivateProductCodeTornetecDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "ActivateProductCodeTornetecDoWork";
                if (args.Argument is object[] array && array.Length == 3)
                {
                    var tornetecContextPath = (string)array[1];
                    // serverMessage stays empty unless the final activation call is reached, since
                    // only that call writes to it.
                    var serverMessage = String.Empty;
                    var comment = (string)array[2];

                    var jsonCall = new JsonCall();
                    var callResult = jsonCall.GetTicketForIdTornetec(tornetecContextPath, out JsonGetTicketForIdTornetec jsonGetTicketForIdTornetecResult);
                    // The lookup counts as failed on an error result or when the response or its
                    // Result is null. The next step reads TicketNo from that Result, so these
                    // checks must come first.
                    if (callResult.Type != CallResultType.Ok || jsonGetTicketForIdTornetecResult == null || jsonGetTicketForIdTornetecResult.Result == null)
                    {
                        const string errorMessage = "An error occurred while trying to get a ticket id to activate product code 3.";
                        SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), errorMessage, methodName);
                    }
                    else
                    {
                        // callResult is overwritten here. From this point it reflects the
                        // ticket-information call, not the lookup.
                        callResult = jsonCall.GetTicketInformation(jsonGetTicketForIdTornetecResult.Result.TicketNo, out JsonGetTicketInformation jsonGetTicketInformationResult);
                        if (callResult.Type != CallResultType.Ok)
                        {
                            var errorMessage = $"An error occurred while trying to get a ticket for ticket id '{jsonGetTicketForIdTornetecResult.Result.TicketNo}'.";
                            SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), errorMessage, methodName);
                        }
                        else
                        {
                            // The JSON ticket information is wrapped in a CmTicket because
                            // ActivateOrUpdateLicenses takes a list of tickets.
                            CmTicket ticket = new CmTicket(jsonGetTicketInformationResult);
                            // The list holds exactly this one ticket, and the comment from slot 2
                            // goes with it. For the string overload of ActivateProductCodeTornetec
                            // that comment is empty.
                            callResult = LicenseTransfer.ActivateOrUpdateLicenses(tornetecContextPath, new List<CmTicket> { ticket }, out serverMessage, false, comment);
                        }
                    }

                    // Four slots. The input comment in slot 2 is dropped, so the completed step
                    // finds the CallResult at index 2 and the server message at 3.
                    args.Result = new object[] { array[0], array[1], callResult, serverMessage };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "ActivateProductCodeTornetecDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<CmLicenseEntry> licenses (passed in)
        // 2: ICommand executeCommandWhenFinished (passed in | null)
        private static void DeactivateLicensesDoWork(object sender, DoWorkEventArgs args)
        {
            // The work happens per container. Licenses are grouped by their Container, and each
            // group's tickets go to LicenseTransfer.DeactivateLicenses in one call. The first
            // failure stops all remaining groups; groups handled earlier are not revisited. A
            // different argument shape leaves args.Result null.
            try
            {
                const string methodName = "DeactivateLicensesDoWork";
                if (args.Argument is object[] array && array.Length == 3)
                {
                    // Starts as Ok, so an empty license list, which yields no groups, still
                    // reports success.
                    var callResult = new CallResult(CallResultType.Ok);
                    var licenses = (List<CmLicenseEntry>)array[1];
                    // Progress is measured against the total number of licenses, not the number of
                    // groups.
                    int numberOfLicenses = licenses.Count;
                    int numberOfDeactivatedLicenses = 0;
                    // The trailing Select returns each group unchanged. The group Key is the
                    // shared Container that is later passed to LicenseTransfer.
                    foreach (var licensesOfSameContainer in licenses.GroupBy((license) => license.Container).Select((newGroup) => newGroup))
                    {
                        List<CmTicket> tickets = new List<CmTicket>();
                        foreach (CmLicenseEntry license in licensesOfSameContainer)
                        {
                            // A license without a ticket stops the collection for its group. Its
                            // TicketDeterminationInfo then becomes the operation's CallResult.
                            if (license.Ticket == null)
                            {
                                callResult = license.TicketDeterminationInfo;
                                break;
                            }
                            else
                            {
                                tickets.Add(license.Ticket);
                            }
                        }

                        // When that CallResult is not Ok, the group is not sent and no later group
                        // is processed.
                        if (callResult.Type != CallResultType.Ok) { break; }

                        // The count is taken before the call, so it is added to the running total
                        // only once the group's deactivation has succeeded.
                        int numberOfDeactivatedLicensesForCurrentContainer = tickets.Count;
                        callResult = LicenseTransfer.DeactivateLicenses(licensesOfSameContainer.Key, tickets);
                        if (callResult.Type != CallResultType.Ok) { break; }
                        numberOfDeactivatedLicenses += numberOfDeactivatedLicensesForCurrentContainer;
                        if (sender is BackgroundWorker worker)
                        {
                            // Integer percentage of all licenses handled so far. For example, five
                            // licenses in groups of two and three report 2*100/5 = 40 and then
                            // 5*100/5 = 100. The division only runs inside the loop, so an empty
                            // list never divides by zero.
                            worker.ReportProgress(numberOfDeactivatedLicenses * 100 / numberOfLicenses);
                        }
                    }

                    // The CallResult takes slot 2 and the command moves to slot 3, giving the
                    // four-slot layout that DeactivateLicensesCompleted checks for.
                    args.Result = new object[] { array[0], array[1], callResult, array[2] };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "DeactivateLicensesDoWork");
            }
        }

        // Nothing to do here.
        private static void DeactivateLicensesProgressChanged(object sender, ProgressChangedEventArgs e) { }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<CmLicenseEntry> licenses (passed in)
        // 2: CallResult callResult | null
        // 3: ICommand executeCommandWhenFinished (passed in | null)
        private static void DeactivateLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "DeactivateLicensesCompleted";
                // Four slots or nothing. A null Result after a failed DoWork skips both the dialog
                // and the handler.
                if (args.Result is object[] array && array.Length == 4)
                {
                    var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                    var callResult = (CallResult)array[2];
                    if (callResult.Type != CallResultType.Ok)
                    {
                        UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "An error occurred during license deactivation.", false);
                    }
                    // The caller gets the same args and reads the CallResult at index 2.
                    runWorkerCompletedEventHandler.Invoke(sender, args);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "DeactivateLicensesCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<CmLicenseEntry> licenses (passed in)
        // 2: CallResult callResult (null | update if error occurs)
        private static void UpdateLicensesDoWork(object sender, DoWorkEventArgs args)
        {
            // Uses the same per-container grouping, early stop and progress arithmetic as
            // DeactivateLicensesDoWork, but each group goes to LicenseTransfer.UpdateLicenses.
            // There is no length check, so the argument must have at least three slots, because
            // slot 2 is copied into the result.
            try
            {
                const string methodName = "UpdateLicensesDoWork";
                object[] array = (object[])args.Argument;
                var callResult = new CallResult(CallResultType.Ok);
                var licenses = (List<CmLicenseEntry>)array[1];
                int numberOfLicenses = licenses.Count;
                int numberOfUpdatedLicenses = 0;
                foreach (var licensesOfSameContainer in licenses.GroupBy((license) => license.Container).Select((newGroup) => newGroup))
                {
                    List<CmTicket> tickets = new List<CmTicket>();
                    foreach (CmLicenseEntry license in licensesOfSameContainer)
                    {
                        // As in the deactivation loop, a missing ticket ends the collection for
                        // the group and its TicketDeterminationInfo becomes the result.
                        if (license.Ticket == null)
                        {
                            callResult = license.TicketDeterminationInfo;
                            break;
                        }
                        else
                        {
                            tickets.Add(license.Ticket);
                        }
                    }

                    if (callResult.Type != CallResultType.Ok) { break; }

                    int numberOfUpdatedLicensesForCurrentContainer = tickets.Count;
                    // Each container receives only its own tickets. A failed update ends the loop
                    // and keeps that CallResult.
                    callResult = LicenseTransfer.UpdateLicenses(licensesOfSameContainer.Key, tickets);
                    if (callResult.Type != CallResultType.Ok) { break; }
                    numberOfUpdatedLicenses += numberOfUpdatedLicensesForCurrentContainer;
                    if (sender is BackgroundWorker worker)
                    {
                        // Example: four licenses in groups of three and one report 3*100/4 = 75
                        // and then 100.
                        worker.ReportProgress(numberOfUpdatedLicenses * 100 / numberOfLicenses);
                    }
                }
                // Same four-slot layout as the deactivation result, so UpdateLicensesCompleted
                // reads the CallResult from index 2.
                args.Result = new object[] { array[0], array[1], callResult, array[2] };
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "UpdateLicensesDoWork");
            }
        }

        // Nothing to do here.
        private static void UpdateLicensesProgressChanged(object sender, ProgressChangedEventArgs e) { }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<CmLicenseEntry> licenses (passed in)
        // 2: CallResult callResult (null | update if error occurs)
        // 3: ICommand executeCommandWhenFinished (passed in | null)
        private static void UpdateLicensesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "UpdateLicensesCompleted";
                // Cast without a shape check. A null Result throws on indexing, the catch logs it
                // and the handler is not called.
                object[] array = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                var callResult = (CallResult)array[2];
                if (callResult.Type != CallResultType.Ok)
                {
                    UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "An error occurred during license update.", false);
                }
                runWorkerCompletedEventHandler.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "UpdateLicensesCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: string fileContent (passed in)
        // 2: CallResult callResult | null
        // 3: List<CmTicket> ticketsWithInfo | null
        // 4: uint hardwareSerial | null
        // 5: string contextSerial | null
        // 6: uint productCode | null
        // 7: bool activationFromCrm
        private static void GetTicketsForContextDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "GetTicketsForContextDoWork";
                // The as-cast yields null for any argument that is not an array, and the pattern
                // below then skips the work.
                object[] array = args.Argument as object[];
                if (array is { Length: 2 })
                {
                    var contextFileContent = (string)array[1];
                    // Starts as an empty list, so slot 3 holds a list rather than null when
                    // context parsing fails and FindRelevantTickets is never called.
                    var ticketsWithInfo = new List<CmTicket>();
                    var activationFromCrm = false;

                    // Reads the hardware serial, product code and container serial from the
                    // context. They are stored in the result even when parsing fails, holding
                    // whatever the call assigned to the out parameters.
                    var callResult = CmContainer.GetContextInformation(contextFileContent,
                        out uint hardwareSerialNumberFromContext, out uint productCodeFromContext, out string containerSerialFromContext);
                    if (callResult.Type == CallResultType.Ok)
                    {
                        // The ticket lookup runs only after a successful context parse. Its
                        // CallResult replaces the parse result, and its own serial output is
                        // discarded in favor of the one from the context.
                        callResult = CmContainer.FindRelevantTickets(contextFileContent, out ticketsWithInfo, out string _);
                        if (callResult.Type == CallResultType.Ok)
                        {
                            foreach (var ticket in ticketsWithInfo)
                            {
                                // Both conditions must hold for the same ticket: its current
                                // container differs from the one in the context, and its
                                // confirmation state is Unconfirmed. The first such ticket settles
                                // the flag, so the loop stops there.
                                if (ticket.GetCurrentContainerSerial() != containerSerialFromContext && ticket.GetConfirmationState() == ConfirmationState.Unconfirmed)
                                {
                                    // If there's a ticket from a different container that requires confirmation,
                                    // this means that this particular context file was created on CmAssistant. 
                                    activationFromCrm = true;
                                    break;
                                }
                            }
                        }
                    }
                    //      0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
                    //      1: string fileContent (passed in)
                    //      2: CallResult callResult | null
                    //      3: List<CmTicket> ticketsWithInfo | null
                    //      4: uint hardwareSerial | null
                    //      5: string contextSerial | null
                    //      6: uint productCode | null
                    //      7: bool activationFromCrm
                    args.Result = new object[]
                    {
                        array[0],
                        array[1],
                        callResult,
                        ticketsWithInfo,
                        hardwareSerialNumberFromContext,
                        containerSerialFromContext,
                        productCodeFromContext,
                        activationFromCrm
                    };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetTicketsForContextDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: string fileContent (passed in)
        // 2: CallResult callResult | null
        // 3: List<CmTicket> ticketsWithInfo | null
        // 4: uint hardwareSerial | null
        // 5: string contextSerial | null
        // 6: uint productCode | null
        // 7: bool activationFromCrm
        private static void GetTicketsForContextCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "GetTicketsForContextCompleted";
                // Eight slots are required. The handler then receives only slots 2 to 7.
                if (args.Result is object[] array && array.Length == 8)
                {
                    var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                    // Slots shift down by two. The caller's array holds the CallResult, tickets,
                    // hardware serial, container serial, product code and activation flag at
                    // indexes 0 to 5, without the handler or the file content.
                    var resultsArray = new object[6] { array[2], array[3], array[4], array[5], array[6], array[7] };
                    // Wrapped in fresh args with no error and no cancellation, so the handler
                    // reads Result as this six-slot array.
                    var newArgs = new RunWorkerCompletedEventArgs(resultsArray, null, false);
                    runWorkerCompletedEventHandler.Invoke(sender, newArgs);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetTicketsForContextCompleted");
            }
        }

        /// <summary>
        /// Queries tickets for each container in slot 1 in turn. A failure is logged and recorded
        /// but does not stop the loop, so a completed loop yields one tuple per container in input
        /// order. A different argument shape leaves args.Result null.
        /// </summary>
        private static void GetTicketsForContainersDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "GetTicketsForContainersDoWork";
                object[] array = args.Argument as object[];
                if (array is { Length: 3 })
                {
                    var containers = (List<ContainerViewModel>)array[1];
                    var containersAndTicketResults = new List<ContainerContextTuple>();
                    foreach (var container in containers)
                    {
                        // Besides the tickets, FindRelevantTickets yields a context information
                        // string. That string is stored in the tuple next to the container.
                        var callResult = container.WrappedItem.FindRelevantTickets(out var tickets, out string contextInformation);
                        // AssociatedTickets is set before the CallResult is checked, so a failed
                        // lookup still replaces the container's ticket list with whatever the call
                        // returned.
                        container.AssociatedTickets = tickets;
                        containersAndTicketResults.Add(
                            new ContainerContextTuple(container, contextInformation, callResult));
                        if (callResult.Type != CallResultType.Ok)
                        {
                            var errorMessage = $"An error occurred while trying to get ticket information for the CmContainer '{container.Serial}'. The following message was received by a Gateway call: '{callResult.Message}'.";
                            SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), errorMessage, methodName);
                        }
                    }
                    // Three slots: handler, the tuple list, and the command that was passed in.
                    args.Result = new object[] { array[0], containersAndTicketResults, array[2] };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetTicketsForContainersDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<Tuple<ContainerViewModel, string, CallResult>> containersAndTicketResults
        // 2: ICommand executeCommandWhenFinished (passed in)
        private static void GetTicketsForContainersCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "GetTicketsForContainersCompleted";
                // No dialog in this step. Per-container errors stay in the tuples for the caller's
                // handler, which receives the original args and reads the list at index 1.
                var runWorkerCompletedEventHandlerArgs = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)runWorkerCompletedEventHandlerArgs[0];
                runWorkerCompletedEventHandler(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetTicketsForContainersCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: ContainerViewModel container (passed in)
        // 2: ICommand executeCommandWhenFinished
        private static void GetTicketsForContainerDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "GetTicketsForContainerDoWork";
                // There is no length check. Slot 2 must exist because it is copied into the
                // result.
                object[] array = (object[])args.Argument;
                ContainerViewModel container = (ContainerViewModel)array[1];
                var callResult = container.WrappedItem.FindRelevantTickets(out var tickets, out string contextInformation);
                if (callResult.Type != CallResultType.Ok)
                {
                    var errorMessage = $"An error occurred while trying to get ticket information for the CmContainer '{container.Serial}'. The following message was received by a Gateway call: '{callResult.Message}'.";
                    SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), errorMessage, methodName);
                }
                // The tickets are assigned even after a failed call, as in the multi-container
                // version.
                container.AssociatedTickets = tickets;
                // Five slots: the context information at 2 and the CallResult at 3. The input
                // command moves to slot 4.
                args.Result = new object[] { array[0], array[1], contextInformation, callResult, array[2] };
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetTicketsForContainerDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: ContainerViewModel containerViewModel (passed in)
        // 2: string contextInformation (can be null if error)
        // 3: CallResult callResult (null | update if error occurs)
        // 4: ICommand executeCommandWhenFinished
        private static void GetTicketsForContainerCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "GetTicketsForContainerCompleted";
                object[] array = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                var callResult = (CallResult)array[3];
                // Only one container is involved, so unlike GetTicketsForContainersCompleted, a
                // failure is shown to the user here before the handler runs.
                if (callResult.Type != CallResultType.Ok)
                {
                    UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "An error occurred while trying to get ticket information for a CmContainer.", false);
                }
                runWorkerCompletedEventHandler.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetTicketsForContainerCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: string fileContent (passed in)
        // 2: List<CmTicket> tickets (passed in)
        // 3: ICommand executeCommandWhenFinished (passed in)
        private static void DeactivateLicensesForContextDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "DeactivateLicensesForContextDoWork";
                // Four slots are required. The file content and the ticket list are sent in a
                // single deactivation call.
                if (args.Argument is object[] array && array.Length == 4)
                {
                    string contextFileContent = (string)array[1];
                    var tickets = (List<CmTicket>)array[2];
                    // This DeactivateLicenses overload takes context content and also returns a
                    // server message, unlike the container overload used in
                    // DeactivateLicensesDoWork.
                    var callResult = LicenseTransfer.DeactivateLicenses(contextFileContent, tickets, out var serverMessage);
                    // The content and tickets are not passed on. The result keeps the handler,
                    // CallResult, server message and command.
                    args.Result = new object[] { array[0], callResult, serverMessage, array[3] };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "DeactivateLicensesForContextDoWork");
            }
        }

        // Nothing to do here.
        private static void DeactivateLicensesForContextProgressChanged(object sender, ProgressChangedEventArgs e) { }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: CallResult callResult
        // 2: string serverMessage
        // 3: ICommand executeCommandWhenFinished (passed in | null)
        private static void DeactivateLicensesForContextCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "DeactivateLicensesForContextCompleted";
                if (args.Result is object[] array && array.Length == 4)
                {
                    var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                    var callResult = (CallResult)array[1];
                    var serverMessage = (string)array[2];
                    if (callResult.Type != CallResultType.Ok)
                    {
                        UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "An error occurred during license deactivation.", false);
                    }

                    // Repacked into three slots without the handler: CallResult, server message,
                    // command. The caller receives fresh args whose Result is this array.
                    var runWorkerCompletedEventArgsResult = new object[3] { callResult, serverMessage, array[3] };
                    var runWorkerCompletedEventArgs = new RunWorkerCompletedEventArgs(runWorkerCompletedEventArgsResult, null, false);
                    runWorkerCompletedEventHandler.Invoke(sender, runWorkerCompletedEventArgs);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "DeactivateLicensesForContextCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<Tuple<string, string, List<CmTicket>>> contextsWithTickets (passed in)
        // 2: ICommand executeCommandWhenFinished (passed in)
        private static void DeactivateLicensesForContextsDoWork(object sender, DoWorkEventArgs args)
        {
            // Each tuple is handled on its own. Item1 names the container in the logs and in the
            // results, Item2 is the context content and Item3 its tickets. A failure is logged and
            // the loop moves on to the next tuple. A different argument shape leaves args.Result
            // null.
            try
            {
                const string methodName = "DeactivateLicensesForContextsDoWork";
                object[] array = args.Argument as object[];
                if (array is { Length: 3 })
                {
                    var containersContextsWithTickets = (List<Tuple<string, string, List<CmTicket>>>)array[1];
                    var containersContextsWithCallResults = new List<Tuple<string, string, CallResult>>();
                    foreach (var containerContextWithTickets in containersContextsWithTickets)
                    {
                        var contextFileContent = containerContextWithTickets.Item2;
                        var tickets = containerContextWithTickets.Item3;
                        var callResult = LicenseTransfer.DeactivateLicenses(contextFileContent, tickets, out var serverMessage);
                        // The result tuple replaces the tickets with the server message and the
                        // CallResult. It keeps Item1 so the caller can match each result to its
                        // input.
                        containersContextsWithCallResults.Add(new Tuple<string, string, CallResult>(containerContextWithTickets.Item1, serverMessage, callResult));
                        if (callResult.Type != CallResultType.Ok)
                        {
                            var errorMessage = $"An error occurred while trying to generate an update file to deactivate licenses from CmContainer '{containerContextWithTickets.Item1}'. The following message was received by a Gateway call: '{callResult.Message}'.";
                            SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), errorMessage, methodName);
                        }
                    }
                    // Three slots: handler, the per-context result list, and the command.
                    args.Result = new object[] { array[0], containersContextsWithCallResults, array[2] };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "DeactivateLicensesForContextsDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<Tuple<string, string, CallResult>> containersContextsWithCallResults
        // 2: ICommand executeCommandWhenFinished (passed in)
        private static void DeactivateLicensesForContextsCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "DeactivateLicensesForContextsCompleted";
                object[] array = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                // Forwards the original args, and the caller reads the result list at index 1. No
                // dialog is shown, so failures reach the user only if the handler reports them.
                runWorkerCompletedEventHandler(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "DeactivateLicensesForContextsCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<Tuple<string, string, List<CmTicket>>> contextsWithTickets (passed in)
        // 2: ICommand executeCommandWhenFinished (passed in)
        private static void UpdateLicensesForContextsDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "UpdateLicensesForContextsDoWork";
                // Mirrors DeactivateLicensesForContextsDoWork, but calls ActivateOrUpdateLicenses
                // with the true flag and an empty comment. It produces one update result per
                // context, and a failed context does not stop the others.
                if (args.Argument is object[] array && array.Length == 3)
                {
                    List<Tuple<string, string, List<CmTicket>>> containersContextsWithTickets = (List<Tuple<string, string, List<CmTicket>>>)array[1];
                    List<Tuple<string, string, CallResult>> containersContextsWithCallResult = new List<Tuple<string, string, CallResult>>();
                    foreach (var containerContextWithTickets in containersContextsWithTickets)
                    {
                        string contextFileContent = containerContextWithTickets.Item2;
                        List<CmTicket> tickets = containerContextWithTickets.Item3;
                        var callResult = LicenseTransfer.ActivateOrUpdateLicenses(contextFileContent, tickets, out var serverMessage, true, String.Empty);
                        // Same tuple shape as the deactivation results: Item1, the server message,
                        // then the CallResult.
                        containersContextsWithCallResult.Add(new Tuple<string, string, CallResult>(containerContextWithTickets.Item1, serverMessage, callResult));
                        if (callResult.Type != CallResultType.Ok)
                        {
                            var errorMessage = $"An error occurred while trying to generate an update file to update licenses from CmContainer '{containerContextWithTickets.Item1}'. The following message was received by a Gateway call: '{callResult.Message}'.";
                            SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), errorMessage, methodName);
                        }
                    }
                    args.Result = new object[] { array[0], containersContextsWithCallResult, array[2] };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "UpdateLicensesForContextsDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<Tuple<string, string, CallResult>> containersContextsWithCallResult
        // 2: ICommand executeCommandWhenFinished (passed in)
        private static void UpdateLicensesForContextsCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "UpdateLicensesForContextsCompleted";
                object[] array = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                // Forwards the original args without a dialog. The handler reads the per-context
                // results at index 1.
                runWorkerCompletedEventHandler(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "UpdateLicensesForContextsCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: CallResult callResult | null
        // 2: List<CmTicket> tickets (updated)
        // 3: string containerSerial
        private static void PerformConfirmationDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "PerformConfirmationDoWork";
                // Slot 1 holds either context file content or a CmContainer, depending on which
                // PerformConfirmation overload built the array. Both as-casts are tried, and at
                // most one of them gives a non-null value.
                if (args.Argument is object[] array && array.Length == 2)
                {
                    string contextFileContent = array[1] as string;
                    CmContainer container = array[1] as CmContainer;
                    if (container != null)
                    {
                        // For a container, the context comes from GetRemoteContextBuffer and is
                        // then handled the same way as passed-in content.
                        container.GetRemoteContextBuffer(out contextFileContent);
                    }

                    // FindRelevantTickets returns the tickets and the container serial named by
                    // the context. The serial is used in the log text and returned to the caller.
                    var callResult = CmContainer.FindRelevantTickets(contextFileContent, out List<CmTicket> tickets, out string containerSerial);
                    if (callResult.Type == CallResultType.Ok)
                    {
                        // The tickets' license ids for activation are turned into one string by
                        // GetSemicolonSeparatedValues, the form that ConfirmLicenseUpdate takes
                        // here.
                        string ticketLicenseIds = tickets.GetTicketLicenseIdsForActivation().GetSemicolonSeparatedValues();
                        // The confirmation sends the whole context together with the ids. The
                        // response object itself is not read.
                        callResult = new JsonCall().ConfirmLicenseUpdate(contextFileContent, ticketLicenseIds, out JsonConfirmLicenseUpdate jsonConfirmLicenseUpdateResult);
                        if (callResult.Type != CallResultType.Ok)
                        {
                            SessionManagerLogging.WriteErrorLogEntry($"An error occurred while trying to send a receipt for the container '{containerSerial}'.");
                        }
                        else
                        {
                            // After a successful confirmation, each ticket is refreshed before the
                            // list is returned in slot 2.
                            foreach (var ticket in tickets)
                            {
                                ticket.Refresh();
                            }
                        }
                    }

                    // Four slots: handler, CallResult, tickets, container serial. If
                    // FindRelevantTickets failed, the tickets and serial are whatever it assigned.
                    args.Result = new object[] { array[0], callResult, tickets, containerSerial };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "PerformConfirmationDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: CallResult callResult | null
        // 2: List<CmTicket> tickets (updated)
        // 3: string containerSerial
        private static void PerformConfirmationCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "PerformConfirmationCompleted";
                if (args.Result is object[] array && array.Length == 4)
                {
                    var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                    var callResult = (CallResult)array[1];
                    if (callResult.Type != CallResultType.Ok)
                    {
                        UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "An error occurred during license confirmation.", false);
                    }

                    // The handler receives three slots, without itself: CallResult, tickets,
                    // container serial.
                    var resultsArray = new object[3] { callResult, array[2], array[3] };
                    var newArgs = new RunWorkerCompletedEventArgs(resultsArray, null, false);
                    runWorkerCompletedEventHandler.Invoke(sender, newArgs);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "PerformConfirmationCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: CmTicket ticket (passed in)
        private static void GetUpdateFileAgainDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "GetUpdateFileAgainDoWork";
                // Result is preset to a string, not an array. Unless the lookup below completes,
                // GetUpdateFileAgainCompleted finds no three-slot array and skips the handler.
                args.Result = String.Empty;

                object[] array = args.Argument as object[];
                if (array is { Length: 2 })
                {
                    // Stays empty unless the server returns a non-empty update context.
                    string updateFileContent = String.Empty;

                    CmTicket ticket = (CmTicket)array[1];
                    // The update is requested again using the ticket's Identification and the
                    // serial of its latest transfer.
                    var callResult = new JsonCall().GetLicenseUpdateAgain(ticket.Identification, ticket.GetSerialForLatestTransfer(), out JsonGetLicenseUpdateAgain jsonGetLicenseUpdateAgainResult);

                    // All three must hold: an Ok call, a non-null response Result, and a non-empty
                    // UpdateContext. An Ok call with an empty context still gives empty file
                    // content and no dialog, so the handler must check slot 2 for an empty string.
                    if (callResult.Type == CallResultType.Ok && jsonGetLicenseUpdateAgainResult?.Result != null && !String.IsNullOrEmpty(jsonGetLicenseUpdateAgainResult.Result.UpdateContext))
                    {
                        updateFileContent = jsonGetLicenseUpdateAgainResult.Result.UpdateContext;
                    }

                    args.Result = new object[] { array[0], callResult, updateFileContent };
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetUpdateFileAgainDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: CallResult callResult | null
        // 2: string updateFileContent | string.empty
        private static void GetUpdateFileAgainCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "GetUpdateFileAgainCompleted";
                // Three slots or nothing. The handler reads the CallResult at index 1 and the
                // update file content at index 2.
                if (args.Result is object[] array && array.Length == 3)
                {
                    var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                    var callResult = (CallResult)array[1];
                    if (callResult.Type != CallResultType.Ok)
                    {
                        UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "An error occurred while trying to generate a TeldevelCmRaU file. The file could not be generated.", false);
                    }
                    runWorkerCompletedEventHandler.Invoke(sender, args);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetUpdateFileAgainCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<CmLicenseEntry> licenseEntries (passed in)
        private static void UpdateTicketsForLicenseEntriesCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "UpdateTicketsForLicenseEntriesCompleted";
                // Slot 1 holds the same list that DoWork updated in place through CollectTicket.
                object[] array = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                var licenseEntries = (List<CmLicenseEntry>)array[1];

                // Entries whose product code is in Constants.HiddenProductCodes are skipped, so
                // they never count toward the error dialog.
                var hiddenProductCodes = Constants.HiddenProductCodes;
                // Only the last failing entry's CallResult is kept for the dialog, while the ids
                // of all failing entries are collected as text.
                var callResultLastOccurredCallResult = new CallResult();
                var callResultRetrieved = false;
                var ticketsWithoutValidCallResults = string.Empty;
                foreach (var licenseEntry in licenseEntries)
                {
                    if (hiddenProductCodes.Contains(licenseEntry.ProductCode)) continue;

                    // A null TicketDeterminationInfo counts as a failure, just like a non-Ok one.
                    if ((licenseEntry.TicketDeterminationInfo == null) || (licenseEntry.TicketDeterminationInfo?.Type != CallResultType.Ok))
                    {
                        callResultRetrieved = true;
                        callResultLastOccurredCallResult = licenseEntry.TicketDeterminationInfo;
                        // Each failing TicketId is followed by a comma, so ids A and B become
                        // "A,B," in the message.
                        ticketsWithoutValidCallResults += licenseEntry.TicketId + ",";
                    }
                }

                if (callResultRetrieved)
                {
                    UserInteraction.ShowMessageToUser(isError: true, callResultLastOccurredCallResult, MessageBoxButton.OK, "Errors occurred while trying to get license information from the torneTec Gateway for the following tickets: " + ticketsWithoutValidCallResults, false);
                }

                // The caller's handler gets the license entry list itself as Result, not an object
                // array, whether or not the dialog appeared.
                var newArgs = new RunWorkerCompletedEventArgs(licenseEntries, null, false);
                runWorkerCompletedEventHandler.Invoke(sender, newArgs);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "UpdateTicketsForLicenseEntriesCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<CmLicenseEntry> licenseEntries (passed in)
        private static void UpdateTicketsForLicenseEntriesDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "UpdateTicketsForLicenseEntriesDoWork";
                // No length check. The synchronous UpdateTicketsForLicenseEntries updates the
                // entries themselves, so the result only carries the handler and the same list.
                object[] array = (object[])args.Argument;
                var licenseEntries = (List<CmLicenseEntry>)array[1];
                UpdateTicketsForLicenseEntries(licenseEntries);
                args.Result = new object[] { array[0], array[1] };
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "UpdateTicketsForLicenseEntriesDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: CmContainer container (passed in)
        // 2: List<CmTicket> tickets (passed in)
        // 3: CallResult callResult | null
        private static void SendReceiptCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "SendReceiptCompleted";
                // Reads slots 0, 1 and 3 of the five-slot result. Index 3 decides whether the
                // dialog appears, and the container's serial is named in it.
                object[] array = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                var container = (CmContainer)array[1];
                var callResult = (CallResult)array[3];

                if (callResult.Type != CallResultType.Ok)
                {
                    UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, $"An error occurred while trying to send a receipt for CmContainer '{container.SerialNumber}'.", false);
                }
                runWorkerCompletedEventHandler.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "SendReceiptCompleted");
            }
        }

        /// <summary>
        /// Sends one receipt: reads the container's remote context, then confirms the license
        /// update for the tickets' activation license ids together with that context.
        /// SendReceiptDoWork and SendReceiptsDoWork both use it.
        /// </summary>
        private static CallResult SendReceipt(CmContainer container, List<CmTicket> tickets)
        {
            // Starts as an error result, so an exception before any call returns this error
            // instead of Ok.
            var callResult = new CallResult(CallResultType.CodeMeterError);
            try
            {
                // When reading the remote context fails, the confirmation is skipped and that
                // read's CallResult is returned.
                callResult = container.GetRemoteContextBuffer(out var contextBuffer);
                if (callResult.Type == CallResultType.Ok)
                {
                    string ticketLicenseIds = tickets.GetTicketLicenseIdsForActivation().GetSemicolonSeparatedValues();
                    // Same confirmation request as in PerformConfirmationDoWork, but the context
                    // comes straight from the container, and the tickets are not refreshed
                    // afterwards.
                    callResult = new JsonCall().ConfirmLicenseUpdate(contextBuffer, ticketLicenseIds, out JsonConfirmLicenseUpdate jsonConfirmLicenseUpdateResult);
                    if (callResult.Type != CallResultType.Ok)
                    {
                        SessionManagerLogging.WriteErrorLogEntry($"An error occurred while trying to send a receipt for the container '{container.SerialNumber}'.");
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "SendReceipt");
            }

            return callResult;
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: CmContainer container (passed in)
        // 2: List<CmTicket> tickets (passed in)
        // 3: CallResult callResult | null
        // 4: ICommand executeCommandWhenFinished
        private static void SendReceiptDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "SendReceiptDoWork";
                // No length check. Slot 3, the command, must exist.
                object[] array = (object[])args.Argument;
                var container = (CmContainer)array[1];
                var tickets = (List<CmTicket>)array[2];
                var executeCommandWhenFinished = (ICommand)array[3];

                var callResult = SendReceipt(container, tickets);
                // Five slots with the CallResult at index 3.
                args.Result = new object[] { array[0], container, tickets, callResult, executeCommandWhenFinished };
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "SendReceiptDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<Tuple<string, CallResult>> callResults
        // 2: ICommand executeCommandWhenFinished
        private static void SendReceiptsCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "SendReceiptsCompleted";
                // Forwards the original args without a dialog. The caller reads the per-container
                // results at index 1.
                var argsArray = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)argsArray[0];
                runWorkerCompletedEventHandler(sender, args);
            }
            catch (Exception e)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(BackgroundOperations), true, e, "SendReceiptsCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: List<Tuple<CmContainer container, List<CmTicket> tickets>> infos (passed in)
        // 2: ICommand executeCommandWhenFinished
        private static void SendReceiptsDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "SendReceiptsDoWork";
                object[] array = (object[])args.Argument;
                // Each item pairs a container with the tickets to confirm for it.
                var infos = (List<Tuple<CmContainer, List<CmTicket>>>)array[1];
                var callResults = new List<Tuple<string, CallResult>>();
                foreach (var info in infos)
                {
                    var callResult = SendReceipt(info.Item1, info.Item2);
                    // Results are keyed by container serial number and kept in input order. A
                    // failure is logged and the loop continues with the next container.
                    callResults.Add(new Tuple<string, CallResult>(info.Item1.SerialNumber, callResult));
                    if (callResult.Type != CallResultType.Ok)
                    {
                        var errorMessage = $"An error occurred while trying to send a receipt for CmContainer '{info.Item1.SerialNumber}'. The following message was received: '{callResult.Message}'.";
                        SessionManagerLogging.WriteErrorLogEntry(typeof(BackgroundOperations), errorMessage, methodName);
                    }
                }
                args.Result = new object[] { array[0], callResults, array[2] };
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "SendReceiptsDoWork");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: CallResult callResult | null
        private static void GetContextInformationCompleted(object sender, RunWorkerCompletedEventArgs args)
        {
            try
            {
                const string methodName = "GetContextInformationCompleted";
                object[] array = (object[])args.Result;
                var runWorkerCompletedEventHandler = (RunWorkerCompletedEventHandler)array[0];
                var callResult = (CallResult)array[1];
                // The CallResult at index 1 drives the dialog. The caller still gets the full
                // five-slot array with the serial, product code and JSON string.
                if (callResult.Type != CallResultType.Ok)
                {
                    UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "An error occurred while trying to analyze context file.", false);
                }
                runWorkerCompletedEventHandler.Invoke(sender, args);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetContextInformationCompleted");
            }
        }

        // 0: RunWorkerCompletedEventHandler runWorkerCompletedEventHandler (passed in)
        // 1: string context (passed in)
        // 2: bool context is file path (passed in)
        private static void GetContextInformationDoWork(object sender, DoWorkEventArgs args)
        {
            try
            {
                const string methodName = "GetContextInformationDoWork";
                // Three slots: handler, context text or file path, and the bool that says which
                // one it is.
                object[] parameters = (object[])args.Argument;
                var context = (string)parameters[1];
                var isContextProvidedAsFilePath = (bool)parameters[2];
                // These defaults are what the caller receives when the content is missing or
                // unreadable: zero serial, zero product code and an empty string.
                uint hardwareSerial = default;
                uint productCode = default;
                string serializedJson = String.Empty;
                var callResult = new CallResult(CallResultType.CodeMeterError);
                string contextFileContent = null;
                // A read failure is logged and contextFileContent stays null. The result then
                // remains the initial TeldevelCmError with zero serial, zero product code and an empty
                // JSON string.
                try
                {
                    if (isContextProvidedAsFilePath)
                    {
                        contextFileContent = System.IO.File.ReadAllText(context);
                    }
                    else
                    {
                        contextFileContent = context;
                    }
                }
                catch (Exception ex)
                {
                    SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
                }

                // Null or empty content skips parsing entirely, and the initial error result is
                // returned.
                if (!String.IsNullOrEmpty(contextFileContent))
                {
                    // The third out value is stored as serializedJson and returned to the caller
                    // in slot 4.
                    callResult = CmContainer.GetContextInformation(contextFileContent, out hardwareSerial, out productCode, out serializedJson);
                    if (callResult.Type != CallResultType.Ok)
                    {
                        if (isContextProvidedAsFilePath)
                        {
                            SessionManagerLogging.WriteErrorLogEntry($"An error occurred while trying to analyze context file '{context}'.");
                        }
                        else
                        {
                            SessionManagerLogging.WriteErrorLogEntry($"An error occurred while trying to analyze context.");
                        }
                    }
                }
                // Five slots: handler, CallResult, hardware serial, product code, JSON string.
                // GetContextInformationCompleted forwards these args unchanged.
                args.Result = new object[] { parameters[0], callResult, hardwareSerial, productCode, serializedJson };
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, "GetContextInformationDoWork");
            }
        }

        #region Public Methods

        /// <summary>
        /// Synchronous check that runs on the calling thread. Only the CallResult of
        /// GetServiceStatus decides; the per-service status is discarded, unlike the background
        /// overload, which also requires every service flag. A failed call returns false, with a
        /// dialog when showDialogOnFailure is set.
        /// </summary>
        internal static bool VerifyConnectionToTornetecServer(bool showDialogOnSuccess, bool showDialogOnFailure)
        {
            const string methodName = "VerifyConnectionToTornetecServer";
            try
            {
                var callResult = new JsonCall().GetServiceStatus(out JsonGetServiceStatus _);
                if (callResult.Type != CallResultType.Ok)
                {
                    if (showDialogOnFailure)
                    {
                        UserInteraction.ShowMessageToUser(isError: true, callResult, MessageBoxButton.OK, "It is currently not possible to connect to the torneTec License Central. License activation is not possible.", false);
                    }
                    return false;
                }

                if (showDialogOnSuccess)
                {
                    UserInteraction.ShowMessageBox("Succeeded to connect to the torneTec server. License administration is possible.", "Success", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            return true;
        }

        /// <summary>
        /// Background version of the check. The caller's handler later receives a bool Result that
        /// says whether the call worked and all four services reported working.
        /// </summary>
        internal static void VerifyConnectionToTornetecServer(bool interactWithUserOnSuccess, bool interactWithUserOnFailure, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "VerifyConnectionToTornetecServer";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // This is the three-slot layout that VerifyConnectionToTornetecServerDoWork checks
                // by length.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, interactWithUserOnSuccess, interactWithUserOnFailure };
                // StartOperation gets a progress text, two flags, the DoWork, an optional
                // ProgressChanged handler (null here), the Completed handler, and the array that
                // the DoWork reads from args.Argument.
                BackgroundOperationLauncher.Instance.StartOperation("Connecting to the torneTec License Central...", true,
                    true, VerifyConnectionToTornetecServerDoWork, null, VerifyConnectionToTornetecServerCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        /// <summary>
        /// The three slots must match what ActivateLicensesDoWork reads: handler, container,
        /// tickets.
        /// </summary>
        internal static void ActivateLicenses(CmContainer container, List<CmTicket> tickets, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "ActivateLicenses";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                object[] arguments = new object[] { runWorkerCompletedEventHandler, container, tickets };
                // tickets.Count and container.SerialNumber are read on the calling side to build
                // the progress text, before any work starts, so neither may be null.
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Activating {tickets.Count} license(s) on CmContainer '{container.SerialNumber}'. Please wait...",
                    true, true, ActivateLicensesDoWork, null, ActivateLicensesCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void ActivateLicenses(string contextFileContent, List<CmTicket> tickets, string comment, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "ActivateLicenses";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // Slot 3 is null because this overload takes no command, and the comment goes in
                // slot 4. This matches the layout UpdateLicenses(string, ...) builds for the same
                // DoWork.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, contextFileContent, tickets, null, comment };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Generating TeldevelCmRaU file to activate {tickets.Count} licenses. Please wait...",
                    true, true, ActivateOrUpdateLicensesForContextDoWork, null, ActivateOrUpdateLicensesForContextCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        /// <summary>
        /// Uses the same DoWork and Completed pair as the string overload. Only the source of the
        /// context and the comment differ.
        /// </summary>
        internal static void ActivateProductCodeTornetec(JsonDsCmRaC tornetecContext, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "ActivateProductCodeTornetec";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // The context given to DoWork is the base64-decoded TeldevelCmRaC from the object.
                // Hardware type and serial are sent along as the activation comment.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, tornetecContext.TeldevelCmRaC_DecodedFromBase64, $"Hardware Type: {tornetecContext.HardwareType}, Hardware Serial: {tornetecContext.HardwareSerial}" };
                BackgroundOperationLauncher.Instance.StartOperation(
                    "Generating TeldevelCmRaU file. Please wait...", true, true, ActivateProductCodeTornetecDoWork, null, ActivateProductCodeTornetecCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void ActivateProductCodeTornetec(string contextFileContent, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "ActivateProductCodeTornetec";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // An empty comment keeps the three-slot shape that
                // ActivateProductCodeTornetecDoWork checks for.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, contextFileContent, String.Empty };
                BackgroundOperationLauncher.Instance.StartOperation(
                    "Generating TeldevelCmRaU file. Please wait...", true, true, ActivateProductCodeTornetecDoWork, null, ActivateProductCodeTornetecCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void GetUpdateFileAgain(CmTicket ticket, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "GetUpdateFileAgain";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // Two slots, handler and ticket. The handler later finds the CallResult at index 1
                // and the update file content, possibly empty, at index 2.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, ticket };
                BackgroundOperationLauncher.Instance.StartOperation(
                    "Generating TeldevelCmRaU file. Please wait...", true, true, GetUpdateFileAgainDoWork, null, GetUpdateFileAgainCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        /// <summary>
        /// Takes license entries from any number of containers. DeactivateLicensesDoWork groups
        /// them per container and reports progress, which is why a ProgressChanged handler is
        /// passed here.
        /// </summary>
        internal static void DeactivateLicenses(List<CmLicenseEntry> licenses, ICommand executeCommandWhenFinished,
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "DeactivateLicenses";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                object[] arguments = new object[] { runWorkerCompletedEventHandler, licenses, executeCommandWhenFinished };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Deactivating {licenses.Count} license(s). Please wait...",
                    true, true, DeactivateLicensesDoWork, DeactivateLicensesProgressChanged, DeactivateLicensesCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void DeactivateLicenses(string contextFileContent, List<CmTicket> tickets, ICommand executeCommandWhenFinished,
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "DeactivateLicenses";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // One context and its tickets go to DeactivateLicensesForContextDoWork. The
                // handler later gets a three-slot Result of CallResult, server message and
                // command.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, contextFileContent, tickets, executeCommandWhenFinished };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Deactivating {tickets.Count} license(s). Please wait...",
                    true, true, DeactivateLicensesForContextDoWork, DeactivateLicensesForContextProgressChanged, DeactivateLicensesForContextCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void DeactivateLicenses(List<Tuple<string, string, List<CmTicket>>> contextsWithTickets, ICommand executeCommandWhenFinished,
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "DeactivateLicenses";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                object[] arguments = new object[] { runWorkerCompletedEventHandler, contextsWithTickets, executeCommandWhenFinished };
                // The count for the progress text sums Item3 over all tuples. For example, tuples
                // with 3 and 1 tickets give "Deactivating 4 license(s)".
                int numberOfLicenses = 0;
                foreach (var item in contextsWithTickets)
                {
                    numberOfLicenses += item.Item3.Count;
                }

                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Deactivating {numberOfLicenses} license(s). Please wait...",
                    true, true, DeactivateLicensesForContextsDoWork, null, DeactivateLicensesForContextsCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void UpdateLicenses(List<Tuple<string, string, List<CmTicket>>> contextsWithTickets, ICommand executeCommandWhenFinished,
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "UpdateLicenses";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                object[] arguments = new object[] { runWorkerCompletedEventHandler, contextsWithTickets, executeCommandWhenFinished };
                int numberOfLicenses = 0;
                foreach (var item in contextsWithTickets)
                {
                    // Same summing as in the deactivation batch: tuples with 2 and 5 tickets show
                    // "Updating 7 license(s)".
                    numberOfLicenses += item.Item3.Count;
                }

                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Updating {numberOfLicenses} license(s). Please wait...",
                    true, true, UpdateLicensesForContextsDoWork, null, UpdateLicensesForContextsCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        /// <summary>
        /// Grouping per container and progress reporting happen in UpdateLicensesDoWork, so a
        /// ProgressChanged handler is passed as well.
        /// </summary>
        internal static void UpdateLicenses(List<CmLicenseEntry> licenses, ICommand executeCommandWhenFinished, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "UpdateLicenses";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                object[] arguments = new object[] { runWorkerCompletedEventHandler, licenses, executeCommandWhenFinished };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Updating {licenses.Count} license(s). Please wait...",
                    true, true, UpdateLicensesDoWork, UpdateLicensesProgressChanged, UpdateLicensesCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void UpdateLicenses(string contextFileContent, List<CmTicket> tickets, ICommand executeCommandWhenFinished, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "UpdateLicenses";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // Shares ActivateOrUpdateLicensesForContextDoWork with ActivateLicenses(string,
                // ...). Here slot 3 holds the command and slot 4 an empty comment.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, contextFileContent, tickets, executeCommandWhenFinished, String.Empty };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Generating TeldevelCmRaU file to update {tickets.Count} licenses. Please wait...",
                    true, true, ActivateOrUpdateLicensesForContextDoWork, null, ActivateOrUpdateLicensesForContextCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void GetTicketsForContext(string contextFileContent, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "GetTicketsForContext";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // The handler later receives a six-slot Result: the CallResult at 0, the tickets
                // at 1, the hardware serial at 2, the container serial at 3, the product code at 4
                // and the activation flag at 5.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, contextFileContent };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Getting information for *.TeldevelCmRaC file. Please wait...",
                    true, true, GetTicketsForContextDoWork, null, GetTicketsForContextCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void GetTicketsForContainers(List<ContainerViewModel> containers, ICommand executeCommandWhenFinished,
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "GetTicketsForContainers";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // The containers' AssociatedTickets are replaced during the work. The handler gets
                // one tuple per container at index 1.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, containers, executeCommandWhenFinished };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Getting ticket information for CmContainer(s). Please wait...",
                    true, true, GetTicketsForContainersDoWork, null, GetTicketsForContainersCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void GetTicketsForContainer(ContainerViewModel container, ICommand executeCommandWhenFinished,
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "GetTicketsForContainer";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // The handler receives five slots: the context information at 2 and the CallResult
                // at 3.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, container, executeCommandWhenFinished };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Getting information for CmContainer. Please wait...",
                    true, true, GetTicketsForContainerDoWork, null, GetTicketsForContainerCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void PerformConfirmation(string contextFileContent, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "PerformConfirmation";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // Content and container overloads both place their value in slot 1.
                // PerformConfirmationDoWork tells the two apart by type.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, contextFileContent };
                BackgroundOperationLauncher.Instance.StartOperation(
                    "Performing license confirmation. Please wait...", true, true, PerformConfirmationDoWork, null, PerformConfirmationCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void PerformConfirmation(CmContainer container, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "PerformConfirmation";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // The container's context is read during the background work, not here on the
                // calling side.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, container };
                BackgroundOperationLauncher.Instance.StartOperation(
                    "Performing license confirmation. Please wait...", true, true, PerformConfirmationDoWork, null, PerformConfirmationCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void UpdateTicketsForLicenseEntries(List<CmContainer> containers, RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "UpdateTicketsForLicenseEntries";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // The license entries are gathered here, before the background work starts, with
                // onlyNewestLicense and excludeExpiredLicenses both set. The DoWork then updates
                // those same entries.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, CmContainer.GetLicenseEntries(containers, onlyNewestLicense: true, excludeExpiredLicenses: true) };
                BackgroundOperationLauncher.Instance.StartOperation(
                    "Retrieving ticket information from the torneTec License Central...",
                    true, true, UpdateTicketsForLicenseEntriesDoWork, null, UpdateTicketsForLicenseEntriesCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        /// <summary>
        /// Fetches ticket information for all entries in one request and hands each returned item
        /// to its matching entry through CollectTicket. A null list does nothing except log the
        /// start and end. Entries without a TicketId are logged and left out of the request.
        /// </summary>
        internal static void UpdateTicketsForLicenseEntries(List<CmLicenseEntry> licenseEntries)
        {
            const string methodName = "UpdateTicketsForLicenseEntries";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start.", methodName);
            try
            {
                if (licenseEntries != null)
                {
                    var ticketIdList = new List<string>();
                    foreach (var licenseEntry in licenseEntries)
                    {
                        if (String.IsNullOrEmpty(licenseEntry.TicketId))
                        {
                            SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), $"License '{licenseEntry.Text}' has no TicketId and will be ignored.", methodName);
                        }
                        else
                        {
                            ticketIdList.Add(licenseEntry.TicketId);
                        }
                    }

                    // One batched call covers all ids. It is made even when no entry had a
                    // TicketId.
                    var callResult = new JsonCall().GetTicketInformation(ticketIdList, out JsonGetTicketsInformation jsonGetTicketInformationResult);
                    // On failure only a log entry is written, and CollectTicket is not called for
                    // any entry. A null CallResult is reported with an empty message.
                    if (callResult == null || callResult.Type != CallResultType.Ok)
                    {
                        string messageAppendix = callResult != null ? callResult.Message : string.Empty;
                        SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), $"An error occurred while trying to get ticket information. The following message was received by a Gateway call: '{messageAppendix}'.", methodName);
                    }
                    else
                    {
                        foreach (var ticketInformation in jsonGetTicketInformationResult.Result)
                        {
                            // Find returns the first entry with the same TicketId, compared by
                            // exact string equality. When two entries share an id, only the first
                            // one receives the information.
                            var licenseMatchingTicketInformation = licenseEntries.Find(item => item.TicketId == ticketInformation.Result.TicketIdentification);
                            if (licenseMatchingTicketInformation != null)
                            {
                                licenseMatchingTicketInformation.CollectTicket(ticketInformation);
                            }
                            else
                            {
                                SessionManagerLogging.WriteErrorLogEntry(typeof(GatewayAccess), $"Could not find a matching license entry for ticket id '{ticketInformation.Result.TicketIdentification}'.", methodName);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void SendReceipt(CmContainer container, List<CmTicket> tickets, ICommand executeCommandWhenFinished,
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "SendReceipt";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // Four slots: handler, container, tickets, command. The CallResult is added later
                // at index 3.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, container, tickets, executeCommandWhenFinished };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Sending receipt for CmContainer '{container.SerialNumber}'. Please wait...",
                    true, true, SendReceiptDoWork, null, SendReceiptCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void SendReceipts(List<Tuple<CmContainer, List<CmTicket>>> receiptInfos, ICommand executeCommandWhenFinished,
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "SendReceipts";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // Each tuple pairs one container with the tickets to confirm for it. The handler
                // later finds one serial and CallResult pair per container at index 1.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, receiptInfos, executeCommandWhenFinished };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Sending receipt(s) for {receiptInfos.Count} CmContainer(s). Please wait...",
                    true, true, SendReceiptsDoWork, null, SendReceiptsCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }

        internal static void GetContextInformation(string context, bool contextAsFilePath,
            RunWorkerCompletedEventHandler runWorkerCompletedEventHandler)
        {
            const string methodName = "GetContextInformation";
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "Start. (Further actions will be performed in a separate thread.)", methodName);
            try
            {
                // The bool in slot 2 decides whether slot 1 is read as a file path or used
                // directly as content.
                object[] arguments = new object[] { runWorkerCompletedEventHandler, context, contextAsFilePath };
                BackgroundOperationLauncher.Instance.StartOperation(
                    $"Retrieving information for the specified context file...",
                    true, true, GetContextInformationDoWork, null, GetContextInformationCompleted, arguments);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(GatewayAccess), true, ex, methodName);
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(GatewayAccess), "End.", methodName);
        }
        #endregion
    }
}
