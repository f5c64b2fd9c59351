using System;
using System.Collections.Generic;
using torneTec.SessionManager.Licensing.Gateway;

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Static entry point for moving licences between the licence server and a container, either a
    /// local container or an exported context file. Every public path returns a CallResult instead
    /// of throwing, and each method's catch turns exceptions into ClientError.
    /// </summary>
    internal static class LicenseTransfer
    {
        #region Private methods

        /// <summary>
        /// Calls the license server to get the relevant licenses for the specified context.
        /// </summary>
        /// <param name="remoteContext">Remote context file content (UTF8)</param>
        /// <param name="tickets">Tickets array</param>
        /// <param name="firmCode">Firmcode</param>
        /// <param name="actId">ActId</param>
        /// <param name="comment">The comment which is stored at the license server for this activation or update</param>
        /// <param name="jsonGetLicenses">Out parameter: JSON call return value</param>
        /// <returns>Call result</returns>
        private static CallResult ActivateLicensesForContext(string remoteContext, List<CmTicket> tickets, uint firmCode, string actId, string comment, out JsonGetLicenses jsonGetLicenses)
        {
            // Cleared first so a caller never reads a stale value when an exception is thrown
            // before the server call.
            jsonGetLicenses = null;
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.ActivateLicensesForContext: Start.");

                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();

                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIds + ", 'firmCode'=" + firmCode);

                // AppliesToReactivation means that the ticket is already fully applied. Update is not possible, so license is already activated.
                bool reactivation = tickets.AppliesToReactivation(false);
                List<int> licenseIds = tickets.GetTicketLicenseIdsForActivation();
                // When the tickets only apply as a reactivation, the reactivation ID set replaces
                // the activation set entirely. The same flag is also passed to the server, so both
                // must stay in step.
                if (reactivation)
                {
                    licenseIds = tickets.GetTicketLicenseIdsForReactivation();
                }

                // The server expects the IDs as one semicolon-separated string, for example IDs 12
                // and 15 become "12;15".
                string semicolonSeparatedIds = licenseIds.GetSemicolonSeparatedValues();
                SessionManagerLogging.WriteInfoLogEntry("The licenses with these IDs will be activated: " + semicolonSeparatedIds);

                JsonCall jsonCall = new JsonCall();
                var callResult = jsonCall.GetLicenses(ticketIds, firmCode, remoteContext, semicolonSeparatedIds, actId, reactivation, comment, out jsonGetLicenses);
                // A non-Ok server result is passed through unchanged so the caller sees the
                // server's own error type and message.
                if (callResult.Type != CallResultType.Ok)
                {
                    return callResult;
                }

                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.ActivateLicensesForContext: End.");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method tornetec.SessionManager.Licensing.LicenseTransfer.ActivateLicensesForContext.", ex);
                return new CallResult(CallResultType.ClientError, "An error occurred while trying to activate or update licenses.", ex);
            }
            // Reached only when the server call returned Ok, so jsonGetLicenses is set whenever
            // the result is Ok.
            return new CallResult(CallResultType.Ok);
        }

        /// <summary>
        /// Calls the license server to return the relevant licenses from the specified context.
        /// </summary>
        /// <param name="remoteContext">Remote context file content (UTF8)</param>
        /// <param name="tickets">Tickets array</param>
        /// <param name="firmCode">Firmcode</param>
        /// <param name="serial">Certificate serial number as string</param>
        /// <param name="actId">CmActId as string</param>
        /// <param name="jsonReturnLicenses">Out parameter: JSON call return value</param>
        /// <returns>Call result</returns>
        private static CallResult DeactivateLicensesForContext(string remoteContext, List<CmTicket> tickets, uint firmCode, string serial, string actId, out JsonReturnLicenses jsonReturnLicenses)
        {
            // Cleared first so a caller never reads a stale value when an exception is thrown
            // before the server call.
            jsonReturnLicenses = null;
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicensesForContext: Start.");

                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();

                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIds + ", 'firmCode'=" + firmCode);

                // Deactivation always uses the deactivation ID set. There is no reactivation
                // branch here, unlike the activation path.
                string semicolonSeparatedIds = tickets.GetTicketLicenseIdsForDeactivation().GetSemicolonSeparatedValues();
                SessionManagerLogging.WriteInfoLogEntry("The licenses with these IDs will be deactivated: " + semicolonSeparatedIds);

                var jsonCall = new JsonCall();
                // The serial and ActId are passed as given. Callers decide whether they come from
                // the container or from the context and tickets.
                var callResult = jsonCall.ReturnLicenses(ticketIds, firmCode, remoteContext, semicolonSeparatedIds, serial, actId, out jsonReturnLicenses);
                if (callResult.Type != CallResultType.Ok)
                {
                    return callResult;
                }

                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicensesForContext: End.");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicensesForContext.", ex);
                return new CallResult(CallResultType.ClientError, "An error occurred while trying to deactivate licenses.", ex);
            }
            return new CallResult(CallResultType.Ok);
        }

        /// <summary>
        /// Activates or updates the specified tickets on the specified container: 1) Check tickets, 2) Check if the tickets are already applied,
        /// 3) Get the necessary remote update buffer from license server, 4) Set remote update buffer to the specified container, 5) Send receipt.
        /// </summary>
        /// <param name="container">CmContainer</param>
        /// <param name="tickets">Tickets array</param>
        /// <param name="firmCode">Firmcode</param>
        /// <param name="userMessage">Out parameter: Message for the user which was returned by the CmCommitUpdate call while updating the container</param>
        /// <param name="checkTickets">Indicates whether tickets should be checked concerning activation/updates.</param>
        /// <param name="comment">The comment which is stored at the license server for this activation or update,</param>
        /// <returns>Call result</returns>
        private static CallResult ActivateOrUpdateLicenses(CmContainer container, List<CmTicket> tickets, uint firmCode, out string userMessage, bool checkTickets = true, string comment = "")
        {
            // Initialised so the out parameter is defined on every early return, including the
            // ticket check and blocking failures.
            userMessage = string.Empty;
            CallResult callResult;
            JsonConfirmLicenseUpdate JsonConfirmLicenseUpdate;
            CallResult callResultClientError;
            
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), "Start.", "ActivateOrUpdateLicenses");

                // The hardware details are appended directly after the caller's comment, with no
                // separator. With the default empty comment, the server comment consists of the
                // hardware text alone.
                if (container.TornetecHardwareSystemInfo != null)
                {
                    comment = comment + "Hardware Type: " + container.TornetecHardwareSystemInfo.HardwareType + ", Hardware Serial: " + container.TornetecHardwareSystemInfo.HardwareSerial;
                }

                // Check if the tickets have been already applied or are causing issues: For an update, at least one of the tickets must be updatable. 
                // For an activation, newer tickets which contain all features must be applicable.
                if (checkTickets && !tickets.AppliesToActivationOnContainer(container) && !tickets.AppliesToUpdateOnContainer(container))
                {
                    String semicolonSeperatedNonActivatableTickets = tickets.GetSemicolonSeperatedIdentifiersForNonActivatableTickets(container);
                    string message = "The following tickets can not be applied for an activation and not for an update on the specified container '" + container.SerialNumber + "': " + semicolonSeperatedNonActivatableTickets;
                    SessionManagerLogging.WriteErrorLogEntry(message);
                    callResultClientError = new CallResult(CallResultType.ClientError, message);
                    return callResultClientError;
                }

                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();

                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIds + ", 'container'=" + container.SerialNumber);

                // Check if at least one of the tickets is blocked: In this case, the whole activation/update is aborted.
                if (tickets.IsBlocked())
                {
                    String blockedTickets = tickets.GetSemicolonSeperatedIdentifiersForBlockedTickets();
                    string message = "The following tickets are currently blocked, so that no activation is possible: " + blockedTickets;
                    SessionManagerLogging.WriteErrorLogEntry(message);
                    callResultClientError = new CallResult(CallResultType.ClientError, message);
                    return callResultClientError;
                }

                // Get remote context buffer
                string contextFileContent;
                // This context snapshot, taken before any change, is the one sent to the server to
                // request the update.
                callResult = container.GetRemoteContextBuffer(firmCode, out contextFileContent);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote context buffer of the container '" + container.SerialNumber + "'.");
                    return callResult;
                }

                var jsonCall = new JsonCall();
                // Computed from the activation ID set before the container is changed. The receipt
                // therefore uses these IDs even when ActivateLicensesForContext switches to the
                // reactivation set.
                var licenseIdsAsString = tickets.GetTicketLicenseIdsForActivation().GetSemicolonSeparatedValues();

                // For these firm codes, the container ActId is not passed.
                string actId = (firmCode == 102372u || firmCode == 10u)? String.Empty: container.ActId;

                // Get remote update buffer from license server
                callResult = ActivateLicensesForContext(contextFileContent, tickets, firmCode, actId, comment, out JsonGetLicenses jsonGetLicenses);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote update buffer.");
                    return callResult;
                }

                // Set update buffer at container
                callResult = container.SetRemoteUpdateBuffer(jsonGetLicenses.Result.UpdateContext, out userMessage);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to apply the update buffer to the the container '" + container.SerialNumber + "'.");
                    return callResult;
                }

                // Get remote context buffer to send the receipt
                callResult = container.GetRemoteContextBuffer(firmCode, out contextFileContent);
                // A failure here is only logged. The container is already updated, so the method
                // continues and still sends the receipt and refreshes.
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("The container was successfully updated, but an error occurred while trying to get a remote context buffer to send a receipt for the container '" + container.SerialNumber + "'.");
                }

                // Send receipt
                callResult = jsonCall.ConfirmLicenseUpdate(contextFileContent, licenseIdsAsString, out JsonConfirmLicenseUpdate);
                // Receipt failures are logged but never change the result. Once the buffer is
                // applied, the method returns Ok.
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("The container was successfully updated, but an error occurred while trying to send a receipt for the container '" + container.SerialNumber + "'.");
                    // No return, because sending the receipt is not of relevant to perform the checks afterwards.
                }

                // Perform checks, remove buffer
                container.Refresh(true, false);

                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), "End.", "ActivateOrUpdateLicenses");
                callResultClientError = new CallResult(CallResultType.Ok);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseTransfer), true, ex, "ActivateOrUpdateLicenses");
                callResultClientError = new CallResult(CallResultType.ClientError, "An error occurred while trying to activate or update licenses on Code Meter container '" + container.SerialNumber + "'.", ex);
            }
            // Single exit point. callResultClientError holds either Ok or the ClientError built in
            // the catch block.
            return callResultClientError;
        }

        /// <summary>
        /// Activates or updates the specified tickets on the specified container: 1) Check tickets, 2) Check if the tickets are already applied,
        /// 3) Get the necessary remote update buffer from license server, 4) Set remote update buffer to the specified container, 5) Send receipt.
        /// </summary>
        /// <param name="container">CmContainer</param>
        /// <param name="tickets">Tickets array</param>
        /// <param name="firmCode">Firmcode</param>
        /// <param name="checkTickets">Indicates whether tickets should be checked concerning activation/updates.</param>
        /// <param name="comment">The comment which is stored at the license server for this activation or update,</param>
        /// <returns>Call result</returns>
        private static CallResult ActivateOrUpdateLicenses(CmContainer container, List<CmTicket> tickets, uint firmCode, bool checkTickets = true, string comment = "")
        {
            // This overload exists for callers that do not need the CmCommitUpdate message. The
            // message is discarded.
            string userMessage; // Not relevant here.
            CallResult callResultClientError = ActivateOrUpdateLicenses(container, tickets, firmCode, out userMessage, checkTickets, comment);
            return callResultClientError;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Activates the specified tickets on the specified container: 1) Check tickets, 2) Check if the tickets are already applied,
        /// 3) Get the necessary remote update buffer from license server, 4) Set remote update buffer to the specified container, 5) Send receipt.
        /// </summary>
        /// <param name="container">CmContainer</param>
        /// <param name="tickets">List of CmTickets</param>
        /// <param name="userMessage">Out parameter: Message for the user which was returned by the CmCommitUpdate call while updating the container</param>
        /// <param name="checkTickets">Indicates whether tickets should be checked concerning activation/updates.</param>
        /// <returns>Call result</returns>
        internal static CallResult ActivateLicenses(CmContainer container, List<CmTicket> tickets, out string userMessage, bool checkTickets = true)
        {
            // The firm code always comes from the container, and no server comment is stored.
            return LicenseTransfer.ActivateOrUpdateLicenses(container, tickets, container.FirmCode, out userMessage, checkTickets, ""/*comment*/);
        }

        /// <summary>
        /// Activates the specified tickets on the specified container: 1) Check tickets, 2) Check if the tickets are already applied,
        /// 3) Get the necessary remote update buffer from license server, 4) Set remote update buffer to the specified container, 5) Send receipt.
        /// </summary>
        /// <param name="container">CmContainer</param>
        /// <param name="tickets">List of CmTickets</param>
        /// <param name="checkTickets">Indicates whether tickets should be checked concerning activation/updates.</param>
        /// <param name="comment">The comment which is stored at the license server for this activation,</param>
        /// <returns>Call result</returns>
        internal static CallResult ActivateLicenses(CmContainer container, List<CmTicket> tickets, bool checkTickets = true, string comment = "")
        {
            string userMessage; // Not relevant here.
            // The firm code is taken from the container. The user message is dropped.
            return LicenseTransfer.ActivateOrUpdateLicenses(container, tickets, container.FirmCode, out userMessage, checkTickets, comment);
        }

        /// <summary>
        /// Updates the specified container with the specified tickets: 1) Check tickets, 2) Get remote update buffer, 3) Set remote update buffer,
        /// 4) Send receipt.
        /// </summary>
        /// <param name="container">CmContainer</param>
        /// <param name="tickets">Tickets array</param>
        /// <returns>Call result</returns>
        internal static CallResult UpdateLicenses(CmContainer container, List<CmTicket> tickets)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), "Start.", "UpdateLicenses");

                // Check if the tickets can be applied for an update: At least one of the tickets must be updatable.
                if (!tickets.AppliesToUpdateOnContainer(container))
                {
                    String semicolonSeperatedNonActivatableTickets = tickets.GetSemicolonSeperatedIdentifiersForNonActivatableTickets(container);
                    string message = "The following tickets can not be applied for a license update on the specified container '" + container.SerialNumber + "': " + semicolonSeperatedNonActivatableTickets;
                    SessionManagerLogging.WriteErrorLogEntry(message);
                    return new CallResult(CallResultType.ClientError, message);
                }

                // Called with checkTickets left at its default, so the tickets are checked again
                // there, as activation or update, after this update-only check.
                CallResult result = LicenseTransfer.ActivateOrUpdateLicenses(container, tickets, container.FirmCode);
                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), "End.", "UpdateLicenses");
                return result;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method tornetec.SessionManager.Licensing.LicenseTransfer.ActivateLicenses.", ex);
                return new CallResult(CallResultType.ClientError, "An error occurred while trying to activate or update licenses on Code Meter container '" + container.SerialNumber + "'.", ex);
            }
        }

        /// <summary>
        /// Activates or updates licenses for the specified remote context. This means the remote context is updated: 1) Check tickets, 2) (Optional: Send receipt).
        /// 3) Get update context from license server.
        /// </summary>
        /// <param name="remoteContextFileContent">Remote context file content (UTF8)</param>
        /// <param name="tickets">Tickets array</param>
        /// <param name="remoteUpdateFileContent">Out parameter: Remote update context which can be transfered to the corresponding container</param>
        /// <param name="sendReceiptBeforeActivation">Indicates whether a receipt should be sent before the license activation.</param>
        /// <param name="comment">The comment which is stored at the license server for this activation,</param>
        /// <returns>Call result</returns>
        internal static CallResult ActivateOrUpdateLicenses(string remoteContextFileContent, List<CmTicket> tickets, out string remoteUpdateFileContent, bool sendReceiptBeforeActivation = true, string comment = "")
        {
            // Set first so the out value is defined on every early return and on exceptions.
            remoteUpdateFileContent = String.Empty;
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.ActivateLicenses (for a remote context): Start.");

                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();

                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIds);

                // Check if at least one of the tickets is blocked: In this case, the whole activation is aborted.
                if (tickets.IsBlocked())
                {
                    string message = "At least one of the specified tickets is currently blocked, so that no activation is possible.";
                    SessionManagerLogging.WriteErrorLogEntry(message);
                    return new CallResult(CallResultType.ClientError, message);
                }

                var jsonCall = new JsonCall();

                // The CmActId is read out from the context.
                var callResult = jsonCall.GetContextInformation(remoteContextFileContent, out JsonGetContextInformation contextInformationResult);
                if (callResult.Type == CallResultType.Ok)
                {
                    SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), $"The context is based on a CmContainer with the following data: Serial='{contextInformationResult.Result.Serial}', FirmCode='{contextInformationResult.Result.FirmCode}', CmActId='{contextInformationResult.Result.CmActId}'", "ActivateOrUpdateLicenses");
                }
                else
                {
                    // A failed lookup is reported as ClientError, regardless of the type the
                    // server returned.
                    return new CallResult(CallResultType.ClientError, "Could not determine the CmActId for the specified context file. Licenses can not be activated.");
                }

                var licenseIdsAsString = tickets.GetTicketLicenseIdsForActivation().GetSemicolonSeparatedValues();

                // A new JsonCall replaces the one used for the context lookup. No state is carried
                // between the two calls.
                jsonCall = new JsonCall();

                // Send receipt
                // No need to check the result, because sending the receipt is not of relevant to perform the licence activation itself.
                if (sendReceiptBeforeActivation)
                {
                    callResult = jsonCall.ConfirmLicenseUpdate(remoteContextFileContent, licenseIdsAsString, out JsonConfirmLicenseUpdate jsonConfirmLicenseUpdate);
                    if (callResult.Type != CallResultType.Ok)
                    {
                        SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to send a receipt for the specified remote context. Method will go on to try to activate the relevant licenses.");
                    }
                }

                // Get remote update buffer from license server
                callResult = ActivateLicensesForContext(remoteContextFileContent, tickets, Constants.FirmCode, contextInformationResult.Result.CmActId.ToString(), comment, out JsonGetLicenses jsonGetLicenses);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote update buffer.");
                    return callResult;
                }

                // Only filled on success, so callers see an empty string unless the result is Ok.
                remoteUpdateFileContent = jsonGetLicenses.Result.UpdateContext;

                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.ActivateLicenses (for a remote context): End.");

                return new CallResult(CallResultType.Ok);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseTransfer), true, ex, "ActivateOrUpdateLicenses");
                return new CallResult(CallResultType.ClientError, "An error occurred while trying to get an update context for the specified remote context file.", ex);
            }
        }

        /// <summary>
        /// Activates or updates the specified ticket on the specified container: 1) Check tickets, 2) Check if the ticket is already applied,
        /// 3) Get the necessary remote update buffer from license server, 4) Set remote update buffer to the specified container, 5) Send receipt.
        /// </summary>
        /// <param name="container">CmContainer</param>
        /// <param name="ticket">CmTicket</param>
        /// <param name="firmCode">Firmcode</param>
        /// <param name="checkTicket">Indicates whether the ticket should be checked concerning activation/updates.</param>
        /// <returns>Call result</returns>
        internal static CallResult ActivateOrUpdateLicense(CmContainer container, CmTicket ticket, uint firmCode, bool checkTicket = true)
        {
            // Wraps the single ticket in a one-element list so it follows the same checks as the
            // multi-ticket path, with an empty comment.
            return LicenseTransfer.ActivateOrUpdateLicenses(container, new List<CmTicket> { ticket }, firmCode, checkTicket, "");
        }

        /// <summary>
        /// Deactivates/Removes the relevant specified tickets on the specified container: 1) Check tickets, 2) Send receipt, 3) Get remote update buffer,
        /// 4) Set remote update buffer, 5) Send receipt.
        /// </summary>
        /// <param name="container">CmContainer</param>
        /// <param name="tickets">List of CmTickets</param>
        /// <returns>Call result</returns>
        internal static CallResult DeactivateLicenses(CmContainer container, List<CmTicket> tickets)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicenses: Start.");

                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();

                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIds + ", 'container'=" + container.SerialNumber);

                // Check if at least one of the tickets is blocked: In this case, the whole deactivation is aborted.
                if (tickets.IsBlocked())
                {
                    string message = "At least one of the specified tickets is currently blocked, so that no deactivation is possible.";
                    SessionManagerLogging.WriteErrorLogEntry(message);
                    return new CallResult(CallResultType.ClientError, message);
                }

                // Check if the tickets can be applied on the target container
                if (!tickets.AppliesToDeactivationOnContainer(container))
                {
                    String semicolonSeperatedNonDeactivatableTickets = tickets.GetSemicolonSeperatedIdentifiersForNonDeactivatableTickets(container);
                    string message = "The following tickets can not be applied for a deactivation of licenses from the specified container '" + container.SerialNumber + "': " + semicolonSeperatedNonDeactivatableTickets;
                    SessionManagerLogging.WriteErrorLogEntry(message);
                    return new CallResult(CallResultType.ClientError, message);
                }

                // Get remote context buffer
                string remoteContextFileContent;
                // The context is read with the container's own firm code. The same firm code is
                // used for the server call and both context reads.
                CallResult callResult = container.GetRemoteContextBuffer(container.FirmCode, out remoteContextFileContent);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote context buffer of the container '" + container.SerialNumber + "'.");
                    return callResult;
                }

                // Send receipt
                // No need to check the result, because sending the receipt is not of relevant to perform the checks afterwards.
                string licenseIdsAsString = tickets.GetTicketLicenseIdsForDeactivation().GetSemicolonSeparatedValues() ;
                JsonCall jsonCall = new JsonCall();
                // This first receipt confirms the container's state before the deactivation is
                // requested. A failure is logged and the method continues.
                callResult = jsonCall.ConfirmLicenseUpdate(remoteContextFileContent, licenseIdsAsString, out JsonConfirmLicenseUpdate jsonConfirmLicenseUpdate);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to send a receipt for the container '" + container.SerialNumber + "'. Method will go on to try to activate the relevant licenses.");
                }

                // Get remote update buffer from license server
                callResult = LicenseTransfer.DeactivateLicensesForContext(remoteContextFileContent, tickets, container.FirmCode, container.SerialNumber, container.ActId, out JsonReturnLicenses jsonReturnLicenses);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote update buffer.");
                    return callResult;
                }

                // Set update buffer at container
                callResult = container.SetRemoteUpdateBuffer(jsonReturnLicenses.Result.UpdateContext);
                if (callResult.Type != CallResultType.Ok)
                {
                    return callResult;
                }

                // Get remote context buffer to send the result
                callResult = container.GetRemoteContextBuffer(container.FirmCode, out remoteContextFileContent);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("The container was successfully updated, but an error occurred while trying to get a remote context buffer to send a receipt for the container '" + container.SerialNumber + "'.");
                    // No return, because sending the receipt is not of relevant to perform the checks afterwards.
                }

                // Send receipt
                // No need to check the result, because sending the receipt is not of relevant to perform the checks afterwards.
                callResult = jsonCall.ConfirmLicenseUpdate(remoteContextFileContent, licenseIdsAsString, out jsonConfirmLicenseUpdate);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("The container was successfully updated, but an error occurred while trying to send a receipt for the container '" + container.SerialNumber + "'.");
                    // No return, because sending the receipt is not of relevant to perform the checks afterwards.
                }

                // Perform checks, remove buffers
                container.Refresh(false, false);

                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicenses: End.");

                return new CallResult(CallResultType.Ok);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicenses.", ex);
                return new CallResult(CallResultType.ClientError, "An error occurred while trying to deactivate licenses on Code Meter container '" + container.SerialNumber + "'.", ex);
            }
        }

        /// <summary>
        /// Deactivates/Removes the relevant specified tickets for the specified remote context: 1) Check tickets, 2) Send receipt,
        /// 3) Get update context from license server.
        /// </summary>
        /// <param name="remoteContextFileContent">Remote context file content (UTF8)</param>
        /// <param name="tickets">Tickets array</param>
        /// <param name="remoteUpdateFileContent">Out parameter: Remote update context which can be transfered to the corresponding container</param>
        /// <returns>Call result</returns>
        internal static CallResult DeactivateLicenses(string remoteContextFileContent, List<CmTicket> tickets, out string remoteUpdateFileContent)
        {
            // Set first so the out value is defined on every early return and on exceptions.
            remoteUpdateFileContent = String.Empty;
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicenses (for a remote context): Start.");

                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();

                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'ticket'=" + ticketIds);

                // Check if at least one of the tickets is blocked: In this case, the whole deactivation is aborted.
                if (tickets.IsBlocked())
                {
                    string message = "At least one of the specified tickets is currently blocked, so that no deactivation is possible.";
                    SessionManagerLogging.WriteErrorLogEntry(message);
                    return new CallResult(CallResultType.ClientError, message);
                }

                // Get CmActId
                uint licenseServerFirmCode;
                uint cmActId;
                string serial;
                // The context is decoded locally through CmContainer, unlike the activation
                // overload, which asks the server. The firm code and serial it returns are not
                // used afterwards.
                CallResult callResult = CmContainer.GetContextInformation(remoteContextFileContent, out licenseServerFirmCode, out cmActId, out serial);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("Could not determine CmActId for the specified context. Licenses can not be deactivated.");
                    return callResult;
                }

                // Send receipt
                // No need to check the result, because sending the receipt is not of relevant to perform the licence deactivation itself.
                string semicolonSeperatedLicenseIds = tickets.GetTicketLicenseIdsForDeactivation().GetSemicolonSeparatedValues();
                JsonCall jsonCall = new JsonCall();
                callResult = jsonCall.ConfirmLicenseUpdate(remoteContextFileContent, semicolonSeperatedLicenseIds, out JsonConfirmLicenseUpdate jsonConfirmLicenseUpdate);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to send a receipt for the specified remote context. Method will go on to try to deactivate the relevant licenses.");
                }

                // Get the serial of the container
                string containerSerial = tickets.GetCurrentContainerSerial();
                if (string.IsNullOrEmpty(containerSerial))
                {
                    SessionManagerLogging.WriteErrorLogEntry("The tickets do not contain the expected information about the CmContainer from which the license should be deactivated. Method will return 'JsonReturnType.ClientError'.");
                    return new CallResult(CallResultType.ClientError, "Error: The tickets do not contain the expected information about the CmContainer from which the license should be deactivated. License can not be deactivated.");
                }

                // Get remote update buffer from license server
                callResult = LicenseTransfer.DeactivateLicensesForContext(remoteContextFileContent, tickets, Constants.FirmCode, containerSerial, cmActId.ToString(), out JsonReturnLicenses jsonReturnLicenses);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote update buffer.");
                    return callResult;
                }

                // Only filled on success, so callers get an empty string unless the result is Ok.
                remoteUpdateFileContent = jsonReturnLicenses.Result.UpdateContext;

                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicenses (for a remote context): End.");

                return new CallResult(CallResultType.Ok);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicenses.", ex);
                return new CallResult(CallResultType.ClientError, "An error occurred while trying to get an update context for the specified remote context file.", ex);
            }
        }

        /// <summary>
        /// Calls the license server to send a receipt for the specified remote context.
        /// </summary>
        /// <param name="remoteContextFileContent">Remote context file content (UTF8)</param>
        /// <param name="ticket">CmTicket</param>
        /// <returns>Call result</returns>
        internal static CallResult SendReceipt(string remoteContextFileContent, CmTicket ticket)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.SendReceipt: Start.");

                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'ticket'=" + ticket.Identification);

                // Uses all of the ticket's licence IDs, without the activation or deactivation
                // filtering the other paths apply.
                string semicolonSeperatedLicenseIds = ticket.GetTicketLicenseIds().GetSemicolonSeparatedValues();
                JsonCall jsonCall = new JsonCall();
                CallResult callResult = jsonCall.ConfirmLicenseUpdate(remoteContextFileContent, semicolonSeperatedLicenseIds, out JsonConfirmLicenseUpdate jsonConfirmLicenseUpdate);
                // Unlike the receipts sent inside the transfer flows, a failure here is returned
                // to the caller, because sending the receipt is this method's only job.
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to send a receipt for the specified remote context and for the FirmCode '" + Constants.FirmCode + "'.");
                    return callResult;
                }

                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.SendReceipt: End.");

                return new CallResult(CallResultType.Ok);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method tornetec.SessionManager.Licensing.LicenseTransfer.SendReceipt. The specified ticket was '" + ticket.Identification + "'.", ex);
                return new CallResult(CallResultType.ClientError, "An error occurred while trying to send a receipt for the specified remote context file and the specified ticket.", ex);
            }
        }

        #endregion
    }
}
