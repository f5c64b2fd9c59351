using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

#pragma warning disable CS1591

namespace torneTec.SessionManager.Licensing
{
    /// <summary>
    /// Each public flow follows the same order: check the tickets, read the context, send a
    /// receipt, fetch update data from the gateway, apply it, then send a receipt for the new
    /// state. Failures come back as CallResult values and exceptions are caught; nothing is thrown
    /// to the caller.
    /// </summary>
    internal static class LicenseTransfer
    {
        #region Private Methods

        /// <summary>
        /// Activates or updates licenses for the specified remote context string, using the tickets with the specified license Ids.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="remoteContext">A remote context string for which licenses should be activated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license activation.</param>
        /// <param name="firmCode">The firm code.</param>
        /// <param name="actId">An Act Id, from a context into which licenses should be activated.</param>
        /// <param name="comment">A comment for a protocol buffer ticket request.</param>
        /// <param name="jsonGetLicenses">The JSON response object from the call of the REST API method 'GetLicenses'.</param>
        /// <returns>A 'CallResult' object, indicating whether the activation or update process failed.</returns>
        private static CallResult ActivateLicensesForContext(
            string remoteContext,
            List<CmTicket> tickets,
            uint firmCode,
            string actId,
            string comment,
            out Gateway.JsonGetLicenses jsonGetLicenses)
        {
            // Set before the try block so the out value is defined on every exit path, including
            // the exception path.
            jsonGetLicenses = null;
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.ActivateLicensesForContext: Start.");
                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();
                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIds + ", 'firmCode'=" + firmCode);

                // A shared-license reactivation swaps the whole set of license IDs for the
                // reactivation set. The same flag is also sent to the gateway, so the IDs and the
                // flag always agree.
                bool isASharedLicenseReactivation = tickets.AppliesToReactivation(false);
                List<int> licenseIds = tickets.GetTicketLicenseIdsForActivation();
                if (isASharedLicenseReactivation)
                {
                    licenseIds = tickets.GetTicketLicenseIdsForReactivation();
                }
                string licenseIdsText = licenseIds.GetSemicolonSeparatedValues();
                SessionManagerLogging.WriteInfoLogEntry("The licenses with these IDs will be activated: " + licenseIdsText);
                Gateway.JsonCall jsonCall = new Gateway.JsonCall();
                // On a non-Ok result the gateway's result is returned unchanged, so its type and
                // message reach the caller. jsonGetLicenses may still have been set by the call.
                CallResult callResult = jsonCall.GetLicenses(ticketIds, firmCode, remoteContext, licenseIdsText, actId, isASharedLicenseReactivation, comment, out jsonGetLicenses);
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
            return new CallResult(CallResultType.Ok);
        }

        /// <summary>
        /// Deactivates licenses for the specified remote context string, using the tickets with the specified license Ids.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="remoteContext">A remote context string for which licenses should be deactivated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license deactivation.</param>
        /// <param name="firmCode">The firm code.</param>
        /// <param name="serial">The serial of the CmContainer, from which licenses should be deactivated.</param>
        /// <param name="actId">The Act Id of the CmContainer, from which licenses should be deactivated.</param>
        /// <param name="jsonReturnLicenses">The JSON response object from the call of the REST API method 'ReturnLicenses'.</param>
        /// <returns>A 'CallResult' object, indicating whether the deactivation process failed.</returns>
        private static CallResult DeactivateLicensesForContext(string remoteContext, List<CmTicket> tickets, uint firmCode, string serial, string actId, out Gateway.JsonReturnLicenses jsonReturnLicenses)
        {
            // Set before the try block so the out value is defined on every exit path, including
            // the exception path.
            jsonReturnLicenses = null;
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicensesForContext: Start.");
                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();
                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIds + ", 'firmCode'=" + firmCode);
                string licenseIds = tickets.GetTicketLicenseIdsForDeactivation().GetSemicolonSeparatedValues();
                SessionManagerLogging.WriteInfoLogEntry("The licenses with these IDs will be deactivated: " + licenseIds);
                Gateway.JsonCall jsonCall = new Gateway.JsonCall();
                CallResult callResult = jsonCall.ReturnLicenses(ticketIds, firmCode, remoteContext, licenseIds, serial, actId, out jsonReturnLicenses);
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
        /// Activates or updates licenses for the specified CmContainer object, using the tickets with the specified license Ids.
        /// The specified container must be the currently connected CmContainer.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="container">The CmContainer, for which licenses should be activated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license activation.</param>
        /// <param name="firmCode">The FirmCode of the CmContainer.</param>
        /// <param name="userMessage">An additional message to the user, with e.g. information about what the method did and whether there might be a reason for a future reboot.</param>
        /// <param name="checkTickets">If this method is called from another method of this class, 'checkTickets' has to be set to false.</param>
        /// <param name="comment">A comment for a protocol buffer ticket request. For a normal activation this should be an empty string.</param>
        /// <returns></returns>
        private static CallResult ActivateOrUpdateLicenses(
            CmContainer container,
            List<CmTicket> tickets,
            uint firmCode,
            out string userMessage,
            bool checkTickets = true,
            string comment = "")
        {
            // Stays empty unless SetRemoteUpdateBuffer is reached and fills it in.
            userMessage = string.Empty;
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), "Start.", "ActivateOrUpdateLicenses");
                if (container.TornetecHardwareSystemInfo != null)
                {
                    // The hardware details are appended to whatever comment the caller passed,
                    // with no separator. A non-empty comment therefore runs straight into
                    // "Hardware Type:".
                    comment = comment + "Hardware Type: " + container.TornetecHardwareSystemInfo.HardwareType + ", Hardware Serial: " + container.TornetecHardwareSystemInfo.HardwareSerial;
                }
                // The tickets are refused only when they fit neither an activation nor an update
                // on this container; fitting either one is enough to go on. Callers that have
                // already checked the tickets pass false here.
                if (checkTickets && !tickets.AppliesToActivationOnContainer(container) && !tickets.AppliesToUpdateOnContainer(container))
                {
                    string ticketIds = tickets.GetSemicolonSeperatedIdentifiersForNonActivatableTickets(container);
                    string errorMessage = "The following tickets can not be applied for an activation and not for an update on the specified container '" + container.SerialNumber + "': " + ticketIds;
                    SessionManagerLogging.WriteErrorLogEntry(errorMessage);
                    return new CallResult(CallResultType.ClientError, errorMessage);
                }

                string ticketIdentifiers = tickets.GetSemicolonSeparatedIdentifiers();
                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIdentifiers + ", 'container'=" + container.SerialNumber);

                // The following call must always be done, independet of whether the method check the tickets or not:
                if (tickets.IsBlocked())
                {
                    string ticketIds = tickets.GetSemicolonSeperatedIdentifiersForBlockedTickets();
                    string errorMessage = "The following tickets are currently blocked, so that no activation is possible: " + ticketIds;
                    SessionManagerLogging.WriteErrorLogEntry(errorMessage);
                    return new CallResult(CallResultType.ClientError, errorMessage);
                }
                string context;
                // The remote context ties the gateway request to this container's current state;
                // without it no update data can be requested.
                CallResult callResult = container.GetRemoteContextBuffer(firmCode, out context);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote context buffer of the container '" + container.SerialNumber + "'.");
                    return callResult;
                }
                Gateway.JsonCall call = new Gateway.JsonCall();
                string ticketLicenseIds = tickets.GetTicketLicenseIdsForActivation().GetSemicolonSeparatedValues();
                // Only when the first ticket's main license has product code 3 is the receipt
                // before activation skipped. Only tickets[0] is inspected, so an empty list throws
                // here and the catch block turns it into a ClientError result.
                if (tickets[0].MainLicense.ProductCode != 3u)
                {
                    // A failed receipt at this point is only logged, and the activation still goes
                    // ahead.
                    callResult = call.ConfirmLicenseUpdate(context, ticketLicenseIds, out Gateway.JsonConfirmLicenseUpdate ticketReceiptJsonObj);
                    if (callResult.Type != CallResultType.Ok)
                    {
                        SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to send a receipt for the container '" + container.SerialNumber + "'. Method will go on to try to activate the relevant licenses.");
                    }
                }
                // For firm codes 102372 and 10 an empty Act Id is passed to the gateway; for every
                // other firm code the container's own Act Id goes with the request.
                string actId = (firmCode == 102372u || firmCode == 10u) ? string.Empty : container.ActId;
                // The same context that was read at the start is used here, so the update data
                // fits the container's state before any change.
                callResult = ActivateLicensesForContext(context, tickets, firmCode, actId, comment, out Gateway.JsonGetLicenses jsonContext);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote update buffer.");
                    return callResult;
                }
                // Only after this call succeeds has the container actually changed. Every failure
                // before this point leaves the container untouched, which is why those paths
                // return early.
                callResult = container.SetRemoteUpdateBuffer(jsonContext.Result.UpdateContext, out userMessage);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to apply the update buffer to the the container '" + container.SerialNumber + "'.");
                    return callResult;
                }
                // A fresh context is read because the one from before the update no longer matches
                // the container's state. The receipt below must describe the container as it is
                // after the update.
                callResult = container.GetRemoteContextBuffer(firmCode, out context);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("The container was successfully updated, but an error occurred while trying to get a remote context buffer to send a receipt for the container '" + container.SerialNumber + "'.");
                }
                // This receipt is sent even if reading the fresh context failed. Its failure is
                // only logged, because the container is already updated and the method must still
                // report Ok.
                callResult = call.ConfirmLicenseUpdate(context, ticketLicenseIds, out Gateway.JsonConfirmLicenseUpdate jsonObj);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("The container was successfully updated, but an error occurred while trying to send a receipt for the container '" + container.SerialNumber + "'.");
                }
                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), "End.", "ActivateOrUpdateLicenses");

                return new CallResult(CallResultType.Ok);
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseTransfer), true, ex, "ActivateOrUpdateLicenses");
                return new CallResult(CallResultType.ClientError, "An error occurred while trying to activate or update licenses on Code Meter container '" + container.SerialNumber + "'.", ex);
            }
        }

        /// <summary>
        /// Activates or updates licenses for the specified CmContainer object, using the tickets with the specified license Ids.
        /// The specified container must be the currently connected CmContainer.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="container">The CmContainer, for which licenses should be activated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license activation.</param>
        /// <param name="firmCode">The FirmCode of the CmContainer.</param>
        /// <param name="checkTickets">If this method is called from another method of this class, 'checkTickets' has to be set to false.</param>
        /// <param name="comment">A comment for a protocol buffer ticket request. For a normal activation this should be an empty string.</param>
        /// <returns></returns>
        private static CallResult ActivateOrUpdateLicenses(
            CmContainer container,
            List<CmTicket> tickets,
            uint firmCode,
            bool checkTickets = true,
            string comment = "")
        {
            // Overload for callers that do not need the user message; the message is thrown away.
            return ActivateOrUpdateLicenses(container, tickets, firmCode, out string dummyMessage, checkTickets, comment);
        }

        #endregion Private Methods

        #region Internal Methods

        /// <summary>
        /// Activates or updates licenses for the specified CmContainer object, using the tickets with the specified license Ids.
        /// The specified container must be the currently connected CmContainer.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="container">The CmContainer, for which licenses should be activated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license activation.</param>
        /// <param name="userMessage">An additional message to the user, with e.g. information about what the method did and whether there might be a reason for a future reboot.</param>
        /// <param name="checkTickets">If this method is called from another method of this class, 'checkTickets' has to be set to false.</param>
        /// <returns></returns>
        internal static CallResult ActivateLicenses(CmContainer container, List<CmTicket> tickets, out string userMessage, bool checkTickets = true)
        {
            // Passes the container's own firm code and an empty comment.
            return ActivateOrUpdateLicenses(container, tickets, container.FirmCode, out userMessage, checkTickets, "");
        }

        /// <summary>
        /// Activates or updates licenses for the specified CmContainer object, using the tickets with the specified license Ids.
        /// The specified container must be the currently connected CmContainer.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="container">The CmContainer, for which licenses should be activated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license activation.</param>
        /// <param name="checkTickets">If this method is called from another method of this class, 'checkTickets' has to be set to false.</param>
        /// <param name="comment">A comment for a protocol buffer ticket request. For a normal activation this should be an empty string.</param>
        /// <returns></returns>
        internal static CallResult ActivateLicenses(CmContainer container, List<CmTicket> tickets, bool checkTickets = true, string comment = "")
        {
            // A null comment becomes an empty string so the hardware text can be appended to it
            // safely.
            return ActivateOrUpdateLicenses(container, tickets, container.FirmCode, out string dummyMessage, checkTickets, comment ?? "");
        }

        /// <summary>
        /// Updates licenses for the specified connected CmContainer object, using the tickets with the specified license Ids.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="container">The CmContainer, for which licenses should be updated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license update.</param>
        /// <returns></returns>
        internal static CallResult UpdateLicenses(CmContainer container, List<CmTicket> tickets)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), "Start.", "UpdateLicenses");
                // An update demands that every ticket applies as an update. The general flow would
                // also accept tickets that only apply as an activation.
                if (!tickets.AppliesToUpdateOnContainer(container))
                {
                    string ticketIds = tickets.GetSemicolonSeperatedIdentifiersForNonActivatableTickets(container);
                    string errorMessage = "The following tickets can not be applied for a license update on the specified container '" + container.SerialNumber + "': " + ticketIds;
                    SessionManagerLogging.WriteErrorLogEntry(errorMessage);
                    return new CallResult(CallResultType.ClientError, errorMessage);
                }
                // This binds to the overload without an out message, with checkTickets set to
                // true. The tickets are therefore checked again for activation or update inside.
                CallResult callResult = ActivateOrUpdateLicenses(container, tickets, container.FirmCode, true);
                SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), "End.", "UpdateLicenses");
                return callResult;
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred at method tornetec.SessionManager.Licensing.LicenseTransfer.ActivateLicenses.", ex);
                return new CallResult(CallResultType.ClientError, "An error occurred while trying to activate or update licenses on Code Meter container '" + container.SerialNumber + "'.", ex);
            }
        }

        /// <summary>
        /// Activates or updates licenses for the specified remote context string, using the tickets with the specified license Ids.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="remoteContextFileContent">A remote context string for which licenses should be activated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license activation.</param>
        /// <param name="remoteUpdateFileContent">The determined remote update context.</param>
        /// <param name="comment">A comment for a protocol buffer ticket request.</param>
        /// <param name="sendReceiptBeforeActivation">If this parameter is set to 'false', we do not want to send a ticket receipt because it is done by other parts of the calling code before activation.</param>
        /// <returns></returns>
        internal static CallResult ActivateOrUpdateLicenses(string remoteContextFileContent, List<CmTicket> tickets, out string remoteUpdateFileContent, bool sendReceiptBeforeActivation = true, string comment = "")
        {
            remoteUpdateFileContent = string.Empty;
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.ActivateLicenses (for a remote context): Start.");
                string ticketIdentifiers = tickets.GetSemicolonSeparatedIdentifiers();
                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIdentifiers);
                // A blocked ticket stops the request before any gateway call is made.
                if (tickets.IsBlocked())
                {
                    string errorMessage = "At least one of the specified tickets is currently blocked, so that no activation is possible.";
                    SessionManagerLogging.WriteErrorLogEntry(errorMessage);
                    return new CallResult(CallResultType.ClientError, errorMessage);
                }
                Gateway.JsonCall call = new Gateway.JsonCall();
                // The gateway decodes the context file; its CmActId is required for the activation
                // request below.
                CallResult callResult = call.GetContextInformation(remoteContextFileContent, out Gateway.JsonGetContextInformation jsonContextInformation);
                if (callResult.Type == CallResultType.Ok)
                {
                    SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseTransfer), $"The context is based on a CmContainer with the following data: Serial='{jsonContextInformation.Result.Serial}', FirmCode='{jsonContextInformation.Result.FirmCode}', CmActId='{jsonContextInformation.Result.CmActId}'", "ActivateOrUpdateLicenses");
                }
                else
                {
                    // The gateway's own error detail is not passed on; the caller gets only this
                    // generic message.
                    return new CallResult(CallResultType.ClientError, "Could not determine the CmActId for the specified context file. Licenses can not be activated.");
                }
                string ticketLicenseIds = tickets.GetTicketLicenseIdsForActivation().GetSemicolonSeparatedValues();
                // A new JsonCall object is used for the receipt and activation calls.
                call = new Gateway.JsonCall();
                // Callers that have already sent a receipt pass false, so it is not sent twice.
                if (sendReceiptBeforeActivation == true)
                {
                    callResult = call.ConfirmLicenseUpdate(remoteContextFileContent, ticketLicenseIds, out Gateway.JsonConfirmLicenseUpdate jsonObj);
                    if (callResult.Type != CallResultType.Ok)
                    {
                        SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to send a receipt for the specified remote context. Method will go on to try to activate the relevant licenses.");
                    }
                }
                // The global firm code is used rather than the one read from the context; the
                // context's firm code is only logged.
                callResult = ActivateLicensesForContext(remoteContextFileContent, tickets, Constants.FirmCode, jsonContextInformation.Result.CmActId.ToString(), comment, out Gateway.JsonGetLicenses jsonContext);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote update buffer.");
                    return callResult;
                }
                // The update data is returned to the caller for the remote machine to apply, so no
                // receipt for the new state is sent here.
                remoteUpdateFileContent = jsonContext.Result.UpdateContext;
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
        /// Activates or updates a license for the specified CmContainer object, using the ticket with the specified license Id.
        /// The specified container must be the currently connected CmContainer.
        /// </summary>
        /// <param name="container">The CmContainer, for which licenses should be activated.</param>
        /// <param name="ticket">The CmTicket. Their license Id is used for license activation.</param>
        /// <param name="firmCode">The FirmCode of the CmContainer.</param>
        /// <param name="checkTicket">If this method is called from another method of this class, 'checkTicket' has to be set to false.</param>
        /// <returns></returns>
        internal static CallResult ActivateOrUpdateLicense(CmContainer container, CmTicket ticket, uint firmCode, bool checkTicket = true)
        {
            // The single ticket is wrapped in a list. When checkTicket is false, only the blocked
            // check is still done.
            return ActivateOrUpdateLicenses(container, new List<CmTicket>() { ticket }, firmCode, checkTicket);
        }

        /// <summary>
        /// Deactivates licenses for the specified CmContainer object, using the tickets with the specified license Ids.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="container">The CmContainer, for which licenses should be deactivated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license deactivation.</param>
        /// <returns></returns>
        internal static CallResult DeactivateLicenses(CmContainer container, List<CmTicket> tickets)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicenses: Start.");
                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();
                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'tickets'=" + ticketIds + ", 'container'=" + container.SerialNumber);
                // The blocked check runs before the applicability check, so blocked tickets get
                // this message even when they also do not apply.
                if (tickets.IsBlocked())
                {
                    string errorMessage = "At least one of the specified tickets is currently blocked, so that no deactivation is possible.";
                    SessionManagerLogging.WriteErrorLogEntry(errorMessage);
                    return new CallResult(CallResultType.ClientError, errorMessage);
                }
                if (!tickets.AppliesToDeactivationOnContainer(container))
                {
                    string ticketIdsForNonDeactivatableTickets = tickets.GetSemicolonSeperatedIdentifiersForNonDeactivatableTickets(container);
                    string errorMessage = "The following tickets can not be applied for a deactivation of licenses from the specified container '" + container.SerialNumber + "': " + ticketIdsForNonDeactivatableTickets;
                    SessionManagerLogging.WriteErrorLogEntry(errorMessage);
                    return new CallResult(CallResultType.ClientError, errorMessage);
                }

                string remoteContext;
                // The deactivation request has to match the container's current state, which this
                // context captures.
                CallResult callResult = container.GetRemoteContextBuffer(container.FirmCode, out remoteContext);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote context buffer of the container '" + container.SerialNumber + "'.");
                    return callResult;
                }
                string remoteTicketLicenseIds = tickets.GetTicketLicenseIdsForDeactivation().GetSemicolonSeparatedValues();
                Gateway.JsonCall call = new Gateway.JsonCall();
                // A failed receipt here is only logged, and the deactivation still goes ahead.
                callResult = call.ConfirmLicenseUpdate(remoteContext, remoteTicketLicenseIds, out Gateway.JsonConfirmLicenseUpdate ticketReceiptJsonObj);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to send a receipt for the container '" + container.SerialNumber + "'. Method will go on to try to activate the relevant licenses.");
                }
                // Unlike activation, the container's serial number and Act Id are always sent,
                // whatever the firm code.
                callResult = DeactivateLicensesForContext(remoteContext, tickets, container.FirmCode, container.SerialNumber, container.ActId, out Gateway.JsonReturnLicenses jsonContext);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote update buffer.");
                    return callResult;
                }
                // After this call succeeds the licenses have left the container; on failure the
                // result is returned without an extra log entry.
                callResult = container.SetRemoteUpdateBuffer(jsonContext.Result.UpdateContext);
                if (callResult.Type != CallResultType.Ok)
                {
                    return callResult;
                }
                // A new context is read so the receipt reflects the state after deactivation.
                callResult = container.GetRemoteContextBuffer(container.FirmCode, out remoteContext);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("The container was successfully updated, but an error occurred while trying to get a remote context buffer to send a receipt for the container '" + container.SerialNumber + "'.");
                }
                // The receipt's failure is only logged, because the container has already changed.
                callResult = call.ConfirmLicenseUpdate(remoteContext, remoteTicketLicenseIds, out Gateway.JsonConfirmLicenseUpdate jsonObj);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("The container was successfully updated, but an error occurred while trying to send a receipt for the container '" + container.SerialNumber + "'.");
                }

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
        /// Deactivates licenses for the specified remote context string, using the tickets with the specified license Ids.
        /// TicketS must be specified as a list.
        /// </summary>
        /// <param name="remoteContextFileContent">A remote context string for which licenses should be deactivated.</param>
        /// <param name="tickets">A list of CmTickets. Their license Ids are used for license deactivation.</param>
        /// <param name="remoteUpdateFileContent">The determined remote update context.</param>
        /// <returns></returns>
        internal static CallResult DeactivateLicenses(string remoteContextFileContent, List<CmTicket> tickets, out string remoteUpdateFileContent)
        {
            remoteUpdateFileContent = string.Empty;
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.DeactivateLicenses (for a remote context): Start.");
                string ticketIds = tickets.GetSemicolonSeparatedIdentifiers();
                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'ticket'=" + ticketIds);
                if (tickets.IsBlocked())
                {
                    string errorMessage = "At least one of the specified tickets is currently blocked, so that no deactivation is possible.";
                    SessionManagerLogging.WriteErrorLogEntry(errorMessage);
                    return new CallResult(CallResultType.ClientError, errorMessage);
                }
                // The context is decoded locally through the container API, not through the
                // gateway as in the activation path. Only firmCode and cmSerial are read back here
                // and then left unused.
                CallResult callResult = CmContainer.GetContextInformation(remoteContextFileContent, out uint firmCode, out uint cmActId, out string cmSerial);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("Could not determine CmActId for the specified context. Licenses can not be deactivated.");
                    return callResult;
                }
                string ticketLicenseIds = tickets.GetTicketLicenseIdsForDeactivation().GetSemicolonSeparatedValues();
                Gateway.JsonCall call = new Gateway.JsonCall();
                callResult = call.ConfirmLicenseUpdate(remoteContextFileContent, ticketLicenseIds, out Gateway.JsonConfirmLicenseUpdate jsonObj);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to send a receipt for the specified remote context. Method will go on to try to deactivate the relevant licenses.");
                }
                // The serial number comes from the tickets, not from the context, because the
                // gateway needs the container the licenses currently sit on.
                string licenseContainerSerial = tickets.GetCurrentContainerSerial();
                // Null and empty count the same, so the request stops before the gateway is asked.
                if (string.IsNullOrEmpty(licenseContainerSerial))
                {
                    SessionManagerLogging.WriteErrorLogEntry("The tickets do not contain the expected information about the CmContainer from which the license should be deactivated. Method will return 'JsonReturnType.ClientError'.");
                    return new CallResult(CallResultType.ClientError, "Error: The tickets do not contain the expected information about the CmContainer from which the license should be deactivated. License can not be deactivated.");
                }
                // The receipt above has already been sent by the time this request is made, even
                // if it later fails.
                callResult = DeactivateLicensesForContext(remoteContextFileContent, tickets, Constants.FirmCode, licenseContainerSerial, cmActId.ToString(), out Gateway.JsonReturnLicenses jsonContext);
                if (callResult.Type != CallResultType.Ok)
                {
                    SessionManagerLogging.WriteErrorLogEntry("An error occurred while trying to get a remote update buffer.");
                    return callResult;
                }
                // The update data is handed back for the remote side to apply; no final receipt is
                // sent from here.
                remoteUpdateFileContent = jsonContext.Result.UpdateContext;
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
        /// Sends a ticket receipt via post request, using the specified ticket object and the specified remote context.
        /// </summary>
        /// <param name="remoteContextFileContent">A remote context string for which the ticket receipt should be sent.</param>
        /// <param name="ticket">A CmTicket. Its license Ids are used to build the receipt.</param>
        /// <returns></returns>
        internal static CallResult SendReceipt(string remoteContextFileContent, CmTicket ticket)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry("Method tornetec.SessionManager.Licensing.LicenseTransfer.SendReceipt: Start.");
                SessionManagerLogging.WriteInfoLogEntry("Specified parameters: 'ticket'=" + ticket.Identification);
                // All of this ticket's license IDs are used here, not an activation or
                // deactivation subset.
                string ticketLicenseIds = ticket.GetTicketLicenseIds().GetSemicolonSeparatedValues();
                Gateway.JsonCall call = new Gateway.JsonCall();
                CallResult callResult = call.ConfirmLicenseUpdate(remoteContextFileContent, ticketLicenseIds, out Gateway.JsonConfirmLicenseUpdate jsonObj);
                if (callResult.Type != CallResultType.Ok)
                {
                    // The firm code in this log text is the global constant; the context itself is
                    // not inspected here.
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

        #endregion Internal Methods
    }
}
