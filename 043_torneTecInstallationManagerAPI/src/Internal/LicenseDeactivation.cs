using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// Deactivation entry points for the API. Every public method logs Start and End, and on any
    /// failure it logs the exception and rethrows it unchanged, so callers see the original
    /// exception type.
    /// </summary>
    public class LicenseDeactivation
    {
        #region Constructor

        /// <summary>
        /// Internal so that only the API assembly creates instances.
        /// </summary>
        internal LicenseDeactivation()
        { }

        #endregion

        #region Public methods

        /// <summary>
        /// Method to get the tickets, that allow license deactivation and that are activated on the container with the given serial number.
        /// </summary>
        /// <param name="targetContainerSerial">The serial number to determine the target container to get the license deactivation relevant tickets for.</param>
        /// <returns>A generic list of tickets.</returns>
        public List<Ticket> GetTicketsForLicenseDeactivation(string targetContainerSerial)
        {
            // The End entry is written only on success, because the catch block rethrows before
            // reaching it.
            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(GetTicketsForLicenseDeactivation));

            List<Ticket> tickets = new List<Ticket>();

            try
            {
                // find target container
                CmContainer targetContainer = CmContainers.AllLocalAndTornetecHardwareContainers.Find(container => container.SerialNumber == targetContainerSerial);
                // Only local and embedded-hardware containers are searched, so a serial number of
                // a LAN container is reported as not found here.
                if (targetContainer == null)
                {
                    throw new InstallationManagerException(
@$"An error occurred at method {nameof(GetTicketsForLicenseDeactivation)} in class {typeof(LicenseDeactivation).FullName}. No CmContainer '{targetContainerSerial}' found.");
                }

                // The container itself lists its relevant tickets. Anything other than OK aborts
                // the whole query rather than returning a partial list.
                SessionManager.Licensing.CallResult result = targetContainer.WrappedItem.FindRelevantTickets(out List<SessionManager.Licensing.CmTicket> licenseRelevantTickets);
                if (result.Type != SessionManager.Licensing.CallResultType.Ok)
                {
                    throw new InstallationManagerException(
                        SessionManager.Licensing.CallResult.GenerateMessageString(result, $"An error occurred at method {nameof(GetTicketsForLicenseDeactivation)} in class {typeof(LicenseDeactivation).FullName}."));
                }

                foreach (SessionManager.Licensing.CmTicket licenseRelevantTicket in licenseRelevantTickets)
                {
                    // Tickets that do not allow deactivation are silently dropped, so an empty
                    // list can mean "none deactivatable" as well as "none found".
                    if (licenseRelevantTicket.AppliesToDeactivation())
                    {
                        tickets.Add(new Ticket(licenseRelevantTicket));
                    }
                }
            }
            catch (System.Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", ex, nameof(GetTicketsForLicenseDeactivation));
                throw;
            }

            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(GetTicketsForLicenseDeactivation));
            return tickets;
        }

        /// <summary>
        /// Method to deactivate licenses for the specified tickets on the specified local CmContainer.
        /// The method behaves synchronous to the called application.
        /// Either caller can check the result of the license deactivation by themselves or let the Installation Manager 
        /// API report the deactivated licenses to a file, whose path must be given as parameter.
        /// </summary>
        /// <param name="targetContainerSerial">The serial number to determine the target container to deactivate the licenses on.</param>
        /// <param name="ticketInformationFile">Successfully deactivated licenses will be reported to the file at the specified path.</param>
        /// <param name="overwriteExisting">Flag to determine, whether to keep or to overwrite an existing file at the specified location in ticketInfomationFile parameter.</param>
        /// <param name="tickets">A generic list of tickets to deactivate licenses for. The license will be deactivated on the container, where the tickets are already activated.</param>
        public void DeactivateLicenses(string targetContainerSerial, string ticketInformationFile, bool overwriteExisting, IEnumerable<Ticket> tickets)
        {
            // The ticket overload reduces to plain ids. All validation happens again in the
            // string[] overload against fresh ticket information from the service.
            string[] ticketNumbers = tickets.GetTicketIds().ToArray();
            DeactivateLicenses(targetContainerSerial, ticketInformationFile, overwriteExisting, ticketNumbers);
        }

        /// <summary>
        /// Method to deactivate licenses for the specified tickets on the specified local CmContainer.
        /// The method behaves synchronous to the called application.
        /// Either caller can check the result of the license deactivation by themselves or let the Installation Manager 
        /// API report the deactivated licenses to a file, whose path must be given as parameter.
        /// </summary>
        /// <param name="targetContainerSerial">The serial number to determine the target container to deactivate licenses on.</param>
        /// <param name="ticketInformationFile">Successfully deactivated licenses will be reported to the file at the specified path.</param>
        /// <param name="overwriteExisting">Flag to determine, whether to keep or to overwrite an existing file at the specified location in ticketInfomationFile parameter.</param>
        /// <param name="ticketIds">A generic list of ticket ids to deactivate licenses for. The license will be deactivated on the container, where the tickets are already activated.</param>
        public void DeactivateLicenses(string targetContainerSerial, string ticketInformationFile, bool overwriteExisting, IEnumerable<string> ticketIds)
        {
            // Materializes the sequence once so the core overload can count it and copy it.
            DeactivateLicenses(targetContainerSerial, ticketInformationFile, overwriteExisting, ticketIds.ToArray());
        }

        /// <summary>
        /// Method to deactivate licenses for the specified tickets on the specified local CmContainer.
        /// The method behaves synchronous to the called application.
        /// Either caller can check the result of the license deactivation by themselves or let the Installation Manager 
        /// API report the deactivated licenses to a file, whose path must be given as parameter.
        /// </summary>
        /// <param name="targetContainerSerial">The serial number to determine the target container to deactivate licenses on.</param>
        /// <param name="ticketInformationFile">Successfully deactivated licenses will be reported to the file at the specified path.</param>
        /// <param name="overwriteExisting">Flag to determine, whether to keep or to overwrite an existing file at the specified location in ticketInfomationFile parameter.</param>
        /// <param name="ticketIds">A generic list of ticket ids to deactivate licenses for. The license will be deactivated on the container, where the tickets are already activated.</param>
        public void DeactivateLicenses(string targetContainerSerial, string ticketInformationFile, bool overwriteExisting, string[] ticketIds)
        {
            // The error texts below name ActivateLicenses although this method deactivates. Log
            // searches for these messages must use that name.
            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(DeactivateLicenses));

            try
            {
                // Copying lets the ticket list be handed to the service call without exposing the
                // caller's array.
                List<string> tickets = new List<string>(ticketIds);

                // find target container
                CmContainer targetContainer = CmContainers.AllLocalAndTornetecHardwareContainers.Find(container => container.SerialNumber == targetContainerSerial);
                // Only local and embedded-hardware containers qualify; LAN containers are never
                // deactivation targets here.
                if (targetContainer == null)
                {
                    throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseDeactivation).FullName}. No CmContainer '{targetContainerSerial}' found.");
                }

                // container is part of torneTec hardware and container update blocked
                if (targetContainer.WrappedItem.ActId.IsEmbeddedContainer() && targetContainer.WrappedItem.TornetecHardwareSystemInfo.UpdateBlocked)
                {
                    // The block check runs before the empty-ticket branch, so even an empty
                    // request fails on a blocked embedded container and no report is written.
                    throw new InstallationManagerException(string.Format("System: {0}, URL: {1}, Info: {2}",
                        targetContainer.WrappedItem.TornetecHardwareSystemInfo.SystemName,
                        targetContainer.WrappedItem.TornetecHardwareSystemInfo.URL,
                        targetContainer.WrappedItem.TornetecHardwareSystemInfo.UpdateBlockedReasonText));                
                }

                // With no tickets, nothing is contacted and only an empty report is generated in
                // the else branch. The file-exists check is skipped there, so an existing report
                // is replaced regardless of overwriteExisting.
                if (tickets.Count > 0)
                {
                    // The firmware check runs only when there is work to do, so an empty request
                    // succeeds on a container that needs a firmware update.
                    if (targetContainer.FirmwareUpdateRequired)
                    {
                        throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseDeactivation).FullName}. CmContainer '{targetContainerSerial}' needs a firmware update.");
                    }

                    // report writing check (before deactivation)
                    if (File.Exists(ticketInformationFile) && !overwriteExisting)
                    {
                        throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseDeactivation).FullName}. File '{ticketInformationFile}' already exists.");
                    }
                    // The placeholder stays in the file when a later step throws, which tells the
                    // reader that no final report was produced.
                    File.WriteAllText(ticketInformationFile, "Starting to deactivate licenses. Installation Manager will write ticket information to this file after a successful deactivation.");

                    // retrieve deactivation information from OD and build cm ticket to deactivate
                    SessionManager.Licensing.CallResult result = new SessionManager.Licensing.Gateway.JsonCall().GetTicketInformation(tickets, out SessionManager.Licensing.Gateway.JsonGetTicketsInformation ticketsInformation);
                    if (result.Type != SessionManager.Licensing.CallResultType.Ok)
                    {
                        throw new InstallationManagerException(
                            SessionManager.Licensing.CallResult.GenerateMessageString(result, $"An error occurred at method ActivateLicenses in class {typeof(LicenseDeactivation).FullName}."));
                    }
                    List<SessionManager.Licensing.CmTicket> cmTickets = new List<SessionManager.Licensing.CmTicket>();
                    // Validation is all-or-nothing. The first failing ticket throws before any
                    // deactivation starts, so a mixed request deactivates nothing.
                    foreach (SessionManager.Licensing.Gateway.JsonGetTicketInformation getTicketInformation in ticketsInformation.Result)
                    {
                        if (getTicketInformation.ReturnMessage.HasSuccessReturnCode)
                        {
                            SessionManager.Licensing.CmTicket cmTicket = new SessionManager.Licensing.CmTicket(getTicketInformation);
                            // Guards against deactivating a ticket that belongs to a different
                            // container than the one named.
                            if (cmTicket.GetCurrentContainerSerial() != targetContainerSerial)
                            {
                                throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseDeactivation).FullName}. Ticket '{cmTicket.Identification}' is not activated on CmContainer '{targetContainerSerial}'.");
                            }

                            if (!cmTicket.AppliesToDeactivation())
                            {
                                throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseDeactivation).FullName}. License for ticket '{cmTicket.Identification}' does not allow to be deactivated.");
                            }

                            cmTickets.Add(cmTicket);
                        }
                        else
                        {
                            string message = getTicketInformation.ReturnMessage.GenerateMessageString();
                            throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseDeactivation).FullName}. The error occurred while trying to get information for the specified tickets. Received error: {message}.");
                        }
                    }

                    // perform deactivation (synchronous)
                    result = SessionManager.Licensing.LicenseTransfer.DeactivateLicenses(targetContainer.WrappedItem, cmTickets);
                    if (result.Type != SessionManager.Licensing.CallResultType.Ok)
                    {
                        throw new InstallationManagerException(
                            SessionManager.Licensing.CallResult.GenerateMessageString(result, $"An error occurred at method ActivateLicenses in class {typeof(LicenseDeactivation).FullName}."));
                    }

                    foreach (SessionManager.Licensing.CmTicket cmTicket in cmTickets)
                    {
                        // Refreshes each ticket after the transfer so the report shows the
                        // post-deactivation state rather than the information fetched before it.
                        cmTicket.Refresh();
                    }

                    // report deactivation
                    SessionManager.Licensing.Report.ReportAccess.GenerateTicketReport(cmTickets, ticketInformationFile);
                    // Refreshing raises container change notifications, which rebuild any
                    // LicenseOverview lists.
                    CmContainers.Refresh(targetContainer);
                }
                else
                {
                    SessionManager.Licensing.Report.ReportAccess.GenerateTicketReport(new List<SessionManager.Licensing.CmTicket>(), ticketInformationFile);
                }
            }
            catch (System.Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", ex, nameof(DeactivateLicenses));
                throw;
            }

            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(DeactivateLicenses));
        }

        #endregion
    }
}
