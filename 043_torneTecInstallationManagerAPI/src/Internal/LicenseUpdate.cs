using System.Collections.Generic;
using System.Linq;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// Update entry points for the API. Every public method logs Start and End and rethrows
    /// failures unchanged after logging them.
    /// </summary>
    public class LicenseUpdate
    {
        #region Constructor

        /// <summary>
        /// Internal so that only the API assembly creates instances.
        /// </summary>
        internal LicenseUpdate()
        { }

        #endregion

        #region Public methods

        /// <summary>
        /// Method to get the tickets, that allow license update and that are activated on the container with the given serial number.
        /// </summary>
        /// <param name="targetContainerSerial">The serial number to determine the target container to get the license update relevant tickets for.</param>
        /// <returns>A generic list of tickets.</returns>
        public List<Ticket> GetTicketsForLicenseUpdate(string targetContainerSerial)
        {
            // The End entry is written only on success; failures skip it after the rethrow.
            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(GetTicketsForLicenseUpdate));

            List<Ticket> tickets = new List<Ticket>();

            try
            {
                // find target container
                CmContainer targetContainer = CmContainers.AllLocalAndTornetecHardwareContainers.Find(container => container.SerialNumber == targetContainerSerial);
                // Only local and embedded-hardware containers are searched; LAN containers are
                // reported as not found.
                if (targetContainer == null)
                {
                    throw new InstallationManagerException(
@$"An error occurred at method GetTicketsForLicenseIUpdate in class {typeof(LicenseUpdate).FullName}. No CmContainer '{targetContainerSerial}' found.");
                }

                // container is part of torneTec hardware and container update blocked
                if (targetContainer.WrappedItem.ActId.IsEmbeddedContainer() && targetContainer.WrappedItem.TornetecHardwareSystemInfo.UpdateBlocked)
                {
                    throw new InstallationManagerException(string.Format("System: {0}, URL: {1}, Info: {2}",
                        targetContainer.WrappedItem.TornetecHardwareSystemInfo.SystemName,
                        targetContainer.WrappedItem.TornetecHardwareSystemInfo.URL,
                        targetContainer.WrappedItem.TornetecHardwareSystemInfo.UpdateBlockedReasonText));
                }

                // Any result other than OK aborts the query with no partial list.
                SessionManager.Licensing.CallResult result = targetContainer.WrappedItem.FindRelevantTickets(out List<SessionManager.Licensing.CmTicket> licenseRelevantTickets);
                if (result.Type != SessionManager.Licensing.CallResultType.Ok)
                {
                    throw new InstallationManagerException(
                        SessionManager.Licensing.CallResult.GenerateMessageString(result, $"An error occurred at method GetTicketsForLicenseIUpdate in class {typeof(LicenseUpdate).FullName}."));
                }

                foreach (SessionManager.Licensing.CmTicket licenseRelevantTicket in licenseRelevantTickets)
                {
                    // Only tickets that currently have an update are returned; the others are
                    // dropped silently.
                    if (licenseRelevantTicket.AppliesToUpdate())
                    {
                        tickets.Add(new Ticket(licenseRelevantTicket));
                    }
                }
            }
            catch (System.Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", ex, nameof(GetTicketsForLicenseUpdate));
                throw;
            }

            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(GetTicketsForLicenseUpdate));
            return tickets;
        }

        /// <summary>
        /// Method to update licenses, that match the current hardware config of the local CmContainer with the given serial number.
        /// The method behaves synchronous to the called application.
        /// The caller can check the result of the license update by themselves.
        /// </summary>
        /// <param name="targetContainerSerial">The serial number to determine the target container to update matching licenses for.</param>
        public void UpdateLicenses(string targetContainerSerial)
        {
            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(UpdateLicenses));

            try
            {
                // The convenience overload chains the query and the update, so the container is
                // looked up and the block is checked twice. The log also shows nested Start and
                // End pairs for UpdateLicenses.
                UpdateLicenses(targetContainerSerial, GetTicketsForLicenseUpdate(targetContainerSerial).ToArray());
            }
            catch (System.Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", ex, nameof(UpdateLicenses));
                throw;
            }

            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(UpdateLicenses));
        }

        /// <summary>
        /// Method to update licenses for the specified tickets on the specified local CmContainer.
        /// The method behaves synchronous to the called application.
        /// The caller can check the result of the license update by themselves.
        /// </summary>
        /// <param name="targetContainerSerial">The serial number to determine the target container to update licenses for.</param>
        /// <param name="tickets">A generic list of tickets to update licenses for.</param>
        public void UpdateLicenses(string targetContainerSerial, IEnumerable<Ticket> tickets)
        {
            // Reduces tickets to plain ids. The core overload validates them again with fresh
            // service data.
            string[] ticketNumbers = tickets.GetTicketIds().ToArray();
            UpdateLicenses(targetContainerSerial, ticketNumbers);
        }

        /// <summary>
        /// Method to update licenses for the specified tickets on the specified local CmContainer.
        /// The method behaves synchronous to the called application.
        /// The caller can check the result of the license update by themselves.
        /// </summary>
        /// <param name="targetContainerSerial">The serial number to determine the target container to update licenses for.</param>
        /// <param name="ticketIds">A generic list of ticket ids to update licenses for.</param>
        public void UpdateLicenses(string targetContainerSerial, IEnumerable<string> ticketIds)
        {
            // Materializes the sequence once before it is copied.
            UpdateLicenses(targetContainerSerial, ticketIds.ToArray());
        }

        /// <summary>
        /// Method to update licenses for the specified tickets on the specified local CmContainer.
        /// The method behaves synchronous to the called application.
        /// The caller can check the result of the license update by themselves.
        /// </summary>
        /// <param name="targetContainerSerial">The serial number to determine the target container to update licenses for.</param>
        /// <param name="ticketIds">A generic list of ticket ids to update licenses for.</param>
        public void UpdateLicenses(string targetContainerSerial, string[] ticketIds)
        {
            // The error texts below name ActivateLicenses although this method updates. Log
            // searches must use that name.
            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(UpdateLicenses));

            try
            {
                List<string> tickets = new List<string>(ticketIds);

                // find target container
                CmContainer targetContainer = CmContainers.AllLocalAndTornetecHardwareContainers.Find(container => container.SerialNumber == targetContainerSerial);
                if (targetContainer == null)
                {
                    throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseUpdate).FullName}. No CmContainer '{targetContainerSerial}' found.");
                }

                // container is part of torneTec hardware and container update blocked
                if (targetContainer.WrappedItem.ActId.IsEmbeddedContainer() && targetContainer.WrappedItem.TornetecHardwareSystemInfo.UpdateBlocked)
                {
                    throw new InstallationManagerException(string.Format("System: {0}, URL: {1}, Info: {2}",
                        targetContainer.WrappedItem.TornetecHardwareSystemInfo.SystemName,
                        targetContainer.WrappedItem.TornetecHardwareSystemInfo.URL,
                        targetContainer.WrappedItem.TornetecHardwareSystemInfo.UpdateBlockedReasonText));
                }

                // An empty ticket list is a no-op after the container checks, with no service call
                // and no refresh. UpdateLicenses with no arguments therefore succeeds quietly when
                // nothing has an update.
                if (tickets.Count > 0)
                {
                    // The firmware check applies only when there is something to update.
                    if (targetContainer.FirmwareUpdateRequired)
                    {
                        throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseUpdate).FullName}. CmContainer '{targetContainerSerial}' needs a firmware update.");
                    }

                    // retrieve update information from OD and build cm ticket to update
                    SessionManager.Licensing.CallResult result = new SessionManager.Licensing.Gateway.JsonCall().GetTicketInformation(tickets, out SessionManager.Licensing.Gateway.JsonGetTicketsInformation ticketsInformation);
                    if (result.Type != SessionManager.Licensing.CallResultType.Ok)
                    {
                        throw new InstallationManagerException(
                            SessionManager.Licensing.CallResult.GenerateMessageString(result, $"An error occurred at method ActivateLicenses in class {typeof(LicenseUpdate).FullName}."));
                    }
                    List<SessionManager.Licensing.CmTicket> cmTickets = new List<SessionManager.Licensing.CmTicket>();
                    // All-or-nothing validation: any ticket that fails throws before the update
                    // starts, so nothing is updated.
                    foreach (SessionManager.Licensing.Gateway.JsonGetTicketInformation getTicketInformation in ticketsInformation.Result)
                    {
                        if (getTicketInformation.ReturnMessage.HasSuccessReturnCode)
                        {
                            SessionManager.Licensing.CmTicket cmTicket = new SessionManager.Licensing.CmTicket(getTicketInformation);
                            // Ensures each ticket is activated on the named container before it is
                            // updated there.
                            if (cmTicket.GetCurrentContainerSerial() != targetContainerSerial)
                            {
                                throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseUpdate).FullName}. Ticket '{cmTicket.Identification}' is not activated on CmContainer '{targetContainerSerial}'.");
                            }

                            if (!cmTicket.AppliesToUpdate())
                            {
                                throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseUpdate).FullName}. License for ticket '{cmTicket.Identification}' currently does not have an update.");
                            }

                            // A second CmTicket is built from the same information, not the
                            // instance that was just validated. Both come from identical input.
                            cmTickets.Add(new SessionManager.Licensing.CmTicket(getTicketInformation));
                        }
                        else
                        {
                            string message = getTicketInformation.ReturnMessage.GenerateMessageString();
                            throw new InstallationManagerException(
@$"An error occurred at method ActivateLicenses in class {typeof(LicenseUpdate).FullName}. The error occurred while trying to get information for the specified tickets. Received error: {message}.");
                        }
                    }

                    // update licenses (synchronous)
                    result = SessionManager.Licensing.LicenseTransfer.UpdateLicenses(targetContainer.WrappedItem, cmTickets);
                    if (result.Type != SessionManager.Licensing.CallResultType.Ok)
                    {
                        throw new InstallationManagerException(
                            SessionManager.Licensing.CallResult.GenerateMessageString(result, $"An error occurred at method ActivateLicenses in class {typeof(LicenseUpdate).FullName}."));
                    }
                    // Raises container change notifications, which rebuild any LicenseOverview
                    // lists. No ticket refresh or report is made for updates.
                    CmContainers.Refresh(targetContainer);
                }
            }
            catch (System.Exception ex)
            {
                SessionManager.SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", ex, nameof(UpdateLicenses));
                throw;
            }

            SessionManager.SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(UpdateLicenses));
        }
        #endregion
    }
}
