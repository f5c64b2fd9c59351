namespace torneTec.InstallationManager.API.Internal {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using torneTec.SessionManager;
    using torneTec.SessionManager.Licensing;
    using torneTec.SessionManager.Licensing.Gateway;
    using torneTec.SessionManager.Licensing.Report;

    /// <summary>
    /// Implementation of interface ILicenseAdministration.
    /// </summary>
    public class LicenseAdministration {
        private LicenseActivation licenseActivation;
        private LicenseDeactivation licenseDeactivation;
        private LicenseUpdate licenseUpdate;
        private LicenseBorrowing licenseBorrowing;

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseAdministration"/> class.
        /// </summary>
        internal LicenseAdministration() {
        }

        /// <summary>
        /// Gets whether or not the torneTec license service is available.
        /// </summary>
        public bool LicenseServiceAvailable {
            get {
                CallResult result = new JsonCall().GetServiceStatus(out var status);
                // The service counts as available only if the call succeeds and all three of the
                // activation-number, ticket and gateway services report true. A failed call
                // returns false rather than throwing.
                return result.Type == CallResultType.Ok &&
                       status.Result.ActivationNoService &&
                       status.Result.TicketService &&
                       status.Result.torneTecLicenseGateway;
            }
        }

        /// <summary>
        /// Gets the license activation.
        /// </summary>
        public LicenseActivation LicenseActivation {
            get {
                // Each sub-object is created on first access and then reused. There is no locking,
                // so simultaneous first access from two threads may create two instances.
                if (licenseActivation == null) {
                    licenseActivation = new LicenseActivation();
                }
                return licenseActivation;
            }
        }

        /// <summary>
        /// Gets the license deactivation.
        /// </summary>
        public LicenseDeactivation LicenseDeactivation {
            get {
                if (licenseDeactivation == null) {
                    licenseDeactivation = new LicenseDeactivation();
                }
                return licenseDeactivation;
            }
        }

        /// <summary>
        /// Gets the license update function.
        /// </summary>
        public LicenseUpdate LicenseUpdate {
            get {
                if (licenseUpdate == null) {
                    licenseUpdate = new LicenseUpdate();
                }
                return licenseUpdate;
            }
        }

        /// <summary>
        /// Gets the license borrowing functions.
        /// </summary>
        public LicenseBorrowing LicenseBorrowing {
            get {
                if (licenseBorrowing == null) {
                    licenseBorrowing = new LicenseBorrowing();
                }
                return licenseBorrowing;
            }
        }

        /// <summary>
        /// Gets the CmTickets for the corresponding <paramref name="ticketIdentifiers"/>.
        /// </summary>
        /// <param name="ticketIdentifiers">Ticket ids.</param>
        /// <returns>List containing the corresponding tickets.</returns>
        internal static List<CmTicket> GetCmTickets(IEnumerable<string> ticketIdentifiers) {
            // This mirrors GetTickets but returns the raw CmTicket objects that activation and
            // reporting need.
            var gatewayCall = new JsonCall();
            var ticketIdList = new List<string>(ticketIdentifiers);
            CallResult result = gatewayCall.GetTicketInformation(ticketIdList, out JsonGetTicketsInformation tickets);
            if (result.Type != CallResultType.Ok) {
                throw new InstallationManagerException(CallResult.GenerateMessageString(result, "An error occurred at method GetTickets in class " +
                    "torneTec.InstallationManager.API.Internal.LicenseAdministration.", false));
            }
            var cmTickets = new List<CmTicket>();
            // The first ticket whose return code is not success aborts the whole list, so the
            // caller gets either every ticket or an exception.
            foreach (JsonGetTicketInformation ticket in tickets.Result) {
                // A failed ticket ends the loop by throwing, so a partial list is never returned.
                if (ticket.ReturnMessage.HasSuccessReturnCode) {
                    cmTickets.Add(new CmTicket(ticket));
                } else {
                    var message = ticket.ReturnMessage.GenerateMessageString();
                    throw new InstallationManagerException("An error occurred at method GetTickets in class " +
                        "torneTec.InstallationManager.API.Internal.LicenseAdministration. The error occurred while trying to get information for the " +
                        $"specified tickets. Received error: {message}.");
                }
            }
            return cmTickets;
        }

        /// <summary>
        /// Gets the status of the license service.
        /// </summary>
        /// <returns>License Service Status.</returns>
        public string GetLicenseServiceStatus() {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "GetLicenseServiceStatus");
            var result = new JsonCall().GetServiceStatus(out var status);
            // A failed call returns a message string instead of throwing. In that case the End log
            // entry is skipped.
            if (result.Type != CallResultType.Ok) {
                return CallResult.GenerateMessageString(result, "An error occurred while trying to access the torneTec license service.", false);
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "GetLicenseServiceStatus");
            // This reports the same three-way check as LicenseServiceAvailable, as text.
            return $"torneTec License Service Running: {(status.Result.ActivationNoService && status.Result.TicketService && status.Result.torneTecLicenseGateway)}";
        }

        /// <summary>
        /// Gets ticket information from a file (e.g. ticket information file or any file starting with ticket id information).
        /// </summary>
        /// <param name="file">The source file to read tickets from.</param>
        /// <returns>List of tickets.</returns>
        public IList<Ticket> GetTicketsForFile(string file) {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "GetTicketsForFile");
            try {
                // The existence check gives a clearer message than the report reader would give
                // for a missing file.
                if (!File.Exists(file)) {
                    throw new InstallationManagerException("An error occurred at method GetTicketsForFile in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseAdministration. File {file} does not exist.");
                }
                // The report reader supplies the ids. Those ids are then looked up online, so
                // reading the file also needs the gateway.
                if (!ReportAccess.GetTicketsFromReport(file, out var ids, out string errorMessage)) {
                    throw new InstallationManagerException($"An error occurred at method GetTicketsForFile in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseAdministration. An error occurred while reading file " +
                        $"{file}. The following error occurred: '{errorMessage}'.");
                }
                // GetTickets throws if any id in the file fails, and that exception is logged here
                // and rethrown.
                IList<Ticket> tickets = GetTickets(ids.ToArray());
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "GetTicketsForFile");
                return tickets;
            } catch (Exception e) {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", e, "GetTicketsForFile");
                throw;
            }
        }

        /// <summary>
        /// Gets tickets having same TicketGroupId in Bintec or having same ActivationNo in AMS (as shown online).
        /// </summary>
        /// <param name="ticketGroupId">TicketGroupId/ActivationNo.</param>
        /// <returns>List of tickets.</returns>
        public IList<Ticket> GetTicketsForTicketGroupId(string ticketGroupId) {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "GetTicketsForTicketGroupId");
            try {
                CallResult result = new JsonCall().GetTicketsByActivationNumber(ticketGroupId, out JsonGetTicketsForActivationNumber activationNumber);
                if (result.Type != CallResultType.Ok) {
                    throw new InstallationManagerException(CallResult.GenerateMessageString(result, "An error occurred at method GetTicketsForTicketGroupId in class " +
                        "torneTec.InstallationManager.API.Internal.LicenseAdministration.", false));
                }
                // The returned ticket numbers are resolved through GetTickets, so one bad ticket
                // in the group fails the whole lookup.
                IList<Ticket> tickets = GetTickets(activationNumber.Result.TicketNos.ToArray());
                SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "GetTicketsForTicketGroupId");
                return tickets;
            } catch (Exception e) {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", e, "GetTicketsForTicketGroupId");
                throw;
            }
        }

        /// <summary>
        /// Gets the tickets for the corresponding <paramref name="ticketIds"/>.
        /// </summary>
        /// <param name="ticketIds">Ticket ids.</param>
        /// <returns>List of tickets.</returns>
        public IList<Ticket> GetTickets(IEnumerable<string> ticketIds) {
            return GetTickets(ticketIds.ToArray());
        }

        /// <summary>
        /// Gets the tickets for the corresponding <paramref name="ticketIds"/>.
        /// </summary>
        /// <param name="ticketIds">Ticket ids.</param>
        /// <returns>List of tickets.</returns>
        public IList<Ticket> GetTickets(string[] ticketIds) {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "GetTickets");
            var gatewayCall = new JsonCall();
            var ticketIdList = new List<string>(ticketIds);
            CallResult result = gatewayCall.GetTicketInformation(ticketIdList, out JsonGetTicketsInformation tickets);
            if (result.Type != CallResultType.Ok) {
                throw new InstallationManagerException(CallResult.GenerateMessageString(result, "An error occurred at method GetTickets in class " +
                    "torneTec.InstallationManager.API.Internal.LicenseAdministration.", false));
            }
            var resultingTickets = new List<Ticket>();
            // Tickets are kept in the order the gateway returns them.
            foreach (JsonGetTicketInformation ticket in tickets.Result) {
                if (ticket.ReturnMessage.HasSuccessReturnCode) {
                    resultingTickets.Add(new Ticket(new CmTicket(ticket)));
                } else {
                    var message = ticket.ReturnMessage.GenerateMessageString();
                    // The failing ticket's identification is taken from its own result so that the
                    // message names the ticket.
                    throw new InstallationManagerException("An error occurred at method GetTickets in class " +
                        "torneTec.InstallationManager.API.Internal.LicenseAdministration. The error occurred while trying to get information for the " +
                        $"ticketId '{ticket.Result.TicketIdentification}'. Received error: {message}.");
                }
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "GetTickets");
            return resultingTickets;
        }

        /// <summary>
        /// Writes ticket information to a file that is readable by Microsoft Excel.
        /// </summary>
        /// <param name="ticketIds">TicketIdentification or order numbers of tickets.</param>
        /// <param name="ticketInformationFile">Name of the generated file.</param>
        /// <param name="overwriteExisting">If specified *file* exists it will be overwritten otherwise an
        /// InstallationManagerException exception will be thrown.</param>
        public void GenerateTicketInformationFile(IEnumerable<string> ticketIds, string ticketInformationFile, bool overwriteExisting) {
            GenerateTicketInformationFile(ticketIds.ToArray(), ticketInformationFile, overwriteExisting);
        }

        /// <summary>
        /// Writes ticket information to a file that is readable by Microsoft Excel.
        /// </summary>
        /// <param name="ticketIds">TicketIdentification or order numbers of tickets.</param>
        /// <param name="ticketInformationFile">Name of the generated file.</param>
        /// <param name="overwriteExisting">If specified *file* exists it will be overwritten otherwise an
        /// InstallationManagerException exception will be thrown.</param>
        public void GenerateTicketInformationFile(string[] ticketIds, string ticketInformationFile, bool overwriteExisting) {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "GenerateTicketInformationFile");
            try {
                // The existing file is checked before any gateway call. Without overwriteExisting
                // nothing is fetched or written.
                if (File.Exists(ticketInformationFile) && !overwriteExisting) {
                    throw new InstallationManagerException("An error occurred at method GenerateTicketInformationFile in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseAdministration. File '{ticketInformationFile}' already exists.");
                }
                // GetCmTickets throws before the report is written if any ticket fails, so no
                // partial report is created.
                ReportAccess.GenerateTicketReport(GetCmTickets(ticketIds), ticketInformationFile);
            } catch (Exception e) {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", e, "GenerateTicketInformationFile");
                throw;
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "GenerateTicketInformationFile");
        }

        /// <summary>
        /// Writes ticket information to a file that is readable by Microsoft Excel.
        /// </summary>
        /// <param name="tickets">Tickets.</param>
        /// <param name="ticketInformationFile">Name of the generated file.</param>
        /// <param name="overwriteExisting">If specified *file* exists it will be overwritten otherwise an
        /// InstallationManagerException exception will be thrown.</param>
        public void GenerateTicketInformationFile(IEnumerable<Ticket> tickets, string ticketInformationFile, bool overwriteExisting) {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "GenerateTicketInformationFile");
            try {
                // This goes through the string-id overload, so each ticket is fetched from the
                // gateway again rather than reusing the data already in the Ticket objects.
                // Failures are logged by both overloads.
                GenerateTicketInformationFile(tickets.GetTicketIds(), ticketInformationFile, overwriteExisting);
            } catch (Exception e) {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", e, "GenerateTicketInformationFile");
                throw;
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "GenerateTicketInformationFile");
        }

        /// <summary>
        /// Deletes an Empty CmContainer.
        /// </summary>
        /// <param name="targetContainerSerial">CmContainer serial number</param>
        public void DeleteEmptyContainer(string targetContainerSerial) {
            try {
                // Only local containers are searched, so hardware or LAN containers can never be
                // deleted through this method.
                var container = CmContainers.AllLocalContainers.Find(localContainer => localContainer.SerialNumber == targetContainerSerial);
                if (container == null) {
                    throw new InstallationManagerException($"An error occurred at method DeleteEmptyContainer in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseAdministration. No local CmContainer '{targetContainerSerial}' found.");
                }
                // CanBeDeleted is what guards the delete. The method name alone does not ensure
                // that the container is empty.
                if (!container.CanBeDeleted) {
                    throw new InstallationManagerException($"An error occurred at method DeleteEmptyContainer in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseAdministration. It is not allowed to delete CmContainer '{targetContainerSerial}'.");
                }
                torneTec.SessionManager.Licensing.CmContainer.DeleteContainer(container.WrappedItem);
                // The whole cache is reset, not refreshed, because the deleted container has to
                // drop out of every list.
                CmContainers.Reset();
            } catch (Exception e) {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", e, "DeleteEmptyContainer");
                throw;
            }
            // The End entry has no matching Start entry in this method.
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "DeleteEmptyContainer");
        }
    }
}
