namespace torneTec.InstallationManager.API.Internal {
    using System;
    using System.Collections.Generic;
    using torneTec.SessionManager.Licensing;
    using System.Linq;
    using torneTec.SessionManager;
    using torneTec.SessionManager.Licensing.torneTecHardware;

    /// <summary>
    /// Implementation of interface ILicenseActivation.
    /// </summary>
    public class LicenseActivation {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseActivation"/> class.
        /// </summary>
        internal LicenseActivation() {
        }

        /// <summary>
        /// Verifies that <paramref name="targetContainerType"/> is a supported target container of all tickets.
        /// </summary>
        /// <param name="ticketsToBeActivated">Tickets supposed to be activated.</param>
        /// <param name="targetContainerType">Supposed target CmContainer type.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S2692:\"IndexOf\" checks should not be for positive numbers", Justification = "Returned value has to be compared against -1.")]
        private void VerifySupportOfTargetContainerType(IEnumerable<CmTicket> ticketsToBeActivated, string targetContainerType) {
            foreach (var ticket in ticketsToBeActivated) {
                // A ticket is accepted only if the activation id for the target type appears among
                // the main license's target ids. The check covers the main license only, not its
                // other entries.
                if (!ticket.MainLicense.WrappedItem.GetTargetCmActIds().Contains(torneTec.SessionManager.Licensing.CmContainer.GetCmActId(targetContainerType))) {
                    throw new InstallationManagerException("An error occurred at method VerifySupportOfTargetContainerType in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseBorrowing. Ticket '{ticket.Identification}' can not be activated on " +
                        $"a CmContainer of type '{targetContainerType}'.");
                }
            }
        }

        private void DoActivateLicenses(string targetContainerSerial, string[] ticketIds) {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "DoActivateLicenses");
            try {
                // Hardware containers are searched as well as local ones, so tickets can be
                // activated on a hardware system's embedded container. LAN containers are not
                // searched.
                var container = CmContainers.AllLocalAndTornetecHardwareContainers.Find(localContainer => localContainer.SerialNumber == targetContainerSerial);
                if (container == null) {
                    throw new InstallationManagerException($"An error occurred at method ActivateLicenses in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseActivation. No CmContainer '{targetContainerSerial}' found.");
                }
                // Embedded containers on a hardware system whose updates are blocked are rejected
                // before any ticket is fetched. The exception message carries the system name, the
                // URL and the blocking reason.
                if (container.WrappedItem.ActId.IsEmbeddedContainer() && container.WrappedItem.TornetecHardwareSystemInfo.UpdateBlocked) {
                    throw new InstallationManagerException(
                        $"System: {container.WrappedItem.TornetecHardwareSystemInfo.SystemName}, URL: {container.WrappedItem.TornetecHardwareSystemInfo.URL}, Info: {container.WrappedItem.TornetecHardwareSystemInfo.UpdateBlockedReasonText}");
                }
                // ToArray copies the array passed in. A null array still fails here with an
                // ArgumentNullException, which is wrapped by nothing and is only logged.
                string[] ids = ticketIds.ToArray();  // 'Normalize' ids.
                // An empty id list is rejected before any call to the gateway. The message refers
                // to creating a container because the new-container path also reaches this check.
                if (ids.Length == 0) {
                    throw new InstallationManagerException($"An error occurred at method ActivateLicenses in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseActivation. The specified array of ticket ids is empty. " +
                        $"It is not supported to create a new CmContainer for 0 ticket ids.");
                }
                // The firmware check comes after the id check, so an empty id list is reported
                // first even on a container that needs an update.
                if (container.FirmwareUpdateRequired) {
                    throw new InstallationManagerException($"An error occurred at method ActivateLicenses in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseActivation. CmContainer '{targetContainerSerial}' needs a firmware update.");
                }
                // All tickets are fetched and the container type is checked for every ticket
                // before ActivateLicenses runs. One unsupported ticket therefore stops the whole
                // batch before anything is activated.
                List<CmTicket> ticketsToBeActivated = LicenseAdministration.GetCmTickets(ids);
                // Throws an InstallationManagerException if any of the tickets cannot be activated on CmContainerType 'containerType'.
                VerifySupportOfTargetContainerType(ticketsToBeActivated, container.Type);
                var result = LicenseTransfer.ActivateLicenses(container.WrappedItem, ticketsToBeActivated, true, "");
                if (result.Type != CallResultType.Ok) {
                    throw new InstallationManagerException(CallResult.GenerateMessageString(result, "An error occurred at method ActivateLicenses in class " +
                        "torneTec.InstallationManager.API.Internal.LicenseActivation.", false));
                }
                // Only this container is refreshed after a successful activation. Other cached
                // containers keep their old state.
                CmContainers.Refresh(container);
            } catch (Exception e) {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", e, "DoActivateLicenses");
                throw;
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "DoActivateLicenses");
        }

        /// <summary>
        /// Internal logic for activating <paramref name="ticketIds"/> on new local CmContainer of type <paramref name="targetContainerType"/>.
        /// </summary>
        /// <param name="url">URL to be used.</param>
        /// <param name="targetContainerType">CmContainer type the target container shall have.</param>
        /// <param name="ticketIds">Ticket ticket ids to be activated.</param>
        /// <returns>Serial number of the newly created CmContainer.</returns>
        private string DoActivateLicensesOnNewContainer(string url, string targetContainerType, string[] ticketIds) {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "DoActivateLicensesOnNewContainer");
            string newTargetContainerSerial;
            try {
                SystemInfo systemInfo = null;
                // A null or empty URL skips validation and the hardware lookup, and systemInfo
                // stays null. In that case the embedded update-blocked check further down never
                // fires.
                if (!string.IsNullOrEmpty(url)) {
                    // ValidateUrl may rewrite url through ref, so the canonical form is what gets
                    // passed to SystemInfo, KnownUrls and CreateCmActContainer.
                    if (!KnownUrls.ValidateUrl(ref url, out string message)) {
                        throw new InstallationManagerException($"An error occurred at method ActivateLicensesOnNewContainer in class " +
                            $"torneTec.InstallationManager.API.Internal.LicenseActivation. {message}.");
                    }
                    systemInfo = new SystemInfo(url, true);
                    if (!systemInfo.Available) {
                        throw new InstallationManagerException($"An error occurred at method ActivateLicensesOnNewContainer in class " +
                            $"torneTec.InstallationManager.API.Internal.LicenseActivation. No torneTec hardware system available for URL {url}.");
                    }
                    // The URL is remembered only after the hardware system has been found
                    // available.
                    KnownUrls.Instance.Add(url, true);
                }
                string targetContainerCmActId = torneTec.SessionManager.Licensing.CmContainer.GetCmActId(targetContainerType);
                // The creatability check comes before the container is created, so an unsupported
                // type fails without leaving a container behind.
                if (!torneTec.SessionManager.Licensing.CmContainer.IsCreatableCmActContainer(targetContainerCmActId)) {
                    throw new InstallationManagerException($"An error occurred at method ActivateLicensesOnNewContainer in class " +
                        $"torneTec.InstallationManager.API.Internal.LicenseActivation. CmContainer of type '{targetContainerType}' can not be created.");
                }
                if (targetContainerCmActId.IsEmbeddedContainer() && systemInfo != null && systemInfo.UpdateBlocked) {
                    throw new InstallationManagerException($"System: {systemInfo.SystemName}, URL: {systemInfo.URL}, Info: {systemInfo.UpdateBlockedReasonText}");
                }
                var targetContainer = torneTec.SessionManager.Licensing.CmContainer.CreateCmActContainer(targetContainerCmActId, url, false);
                // The serial is captured before activation so that the caller can be given it when
                // activation succeeds.
                newTargetContainerSerial = targetContainer.SerialNumber;
                // Due to a technology issue we know already here which serial is going to be assigned to the target container.
                CmContainers.AddNewContainer(targetContainer);
                // Note: If an activation exception is thrown, nevertheless the new container exists.
                DoActivateLicenses(newTargetContainerSerial, ticketIds);
            } catch (Exception e) {
                SessionManagerLogging.WriteExceptionLogEntry(GetType(), true, "The caught exception will be rethrown.", e, "DoActivateLicensesOnNewContainer");
                throw;
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "DoActivateLicensesOnNewContainer");
            return newTargetContainerSerial;
        }

        /// <summary>
        /// Activates <paramref name="tickets"/> on a new local CmContainer of type <paramref name="targetContainerType"/>.
        /// </summary>
        /// <param name="targetContainerType">CmContainer type the target container shall have.</param>
        /// <param name="tickets">Tickets to be activated.</param>
        /// <returns>Serial number of the newly created CmContainer.</returns>
        public string ActivateLicensesOnNewContainer(string targetContainerType, IEnumerable<Ticket> tickets) {
            // Each overload below reduces its input to a string array and ends in
            // DoActivateLicensesOnNewContainer or DoActivateLicenses. Checks belong there, not in
            // the overloads.
            var ticketIds = tickets.GetTicketIds().ToArray();
            return ActivateLicensesOnNewContainer(targetContainerType, ticketIds);
        }

        /// <summary>
        /// Activates <paramref name="ticketIds"/> on a new local CmContainer of type <paramref name="targetContainerType"/>.
        /// </summary>
        /// <param name="targetContainerType">CmContainer type the target container shall have.</param>
        /// <param name="ticketIds">Ticket ticket ids to be activated.</param>
        /// <returns>Serial number of the newly created CmContainer.</returns>
        public string ActivateLicensesOnNewContainer(string targetContainerType, IEnumerable<string> ticketIds) {
            return ActivateLicensesOnNewContainer(targetContainerType, ticketIds.ToArray());
        }

        /// <summary>
        /// Activates <paramref name="ticketIds"/> on a new local CmContainer of type <paramref name="targetContainerType"/>.
        /// </summary>
        /// <param name="targetContainerType">CmContainer type the target container shall have.</param>
        /// <param name="ticketIds">Ticket ticket ids to be activated.</param>
        /// <returns>Serial number of the newly created CmContainer.</returns>
        public string ActivateLicensesOnNewContainer(string targetContainerType, string[] ticketIds) {
            // Passing a null URL means a local container is created, with no hardware validation.
            return DoActivateLicensesOnNewContainer(null, targetContainerType, ticketIds);
        }

        /// <summary>
        /// Activates <paramref name="tickets"/> on a new CmContainer of type <paramref name="targetContainerType"/> located at <paramref name="url"/>.
        /// </summary>
        /// <param name="url">URL used to find the to be created license container. Can be null if target type is not an embedded one.
        /// Insert the serial number of the container as hexadecimal number for soft licenses.
        /// Will be canonicalized if needed.
        /// Insert IP (DNS) or IP:port. TCP/IP can be omitted.
        /// Insert name and url of the torneTec hardware system: Server1:TCP/IP::192.168.0.1.</param>
        /// <param name="targetContainerType">CmContainer type the target container shall have.</param>
        /// <param name="tickets">Tickets to be activated.</param>
        /// <returns>Serial number of the newly created CmContainer.</returns>
        public string ActivateLicensesOnNewContainer(string url, string targetContainerType, IEnumerable<Ticket> tickets) {
            var ticketIds = tickets.GetTicketIds().ToArray();
            return ActivateLicensesOnNewContainer(url, targetContainerType, ticketIds);
        }

        /// <summary>
        /// Activates <paramref name="ticketIds"/> on a new CmContainer of type <paramref name="targetContainerType"/> located at <paramref name="url"/>.
        /// </summary>
        /// <param name="url">URL used to find the to be created license container. Can be null if target type is not an embedded one.
        /// Insert the serial number of the container as hexadecimal number for soft licenses.
        /// Will be canonicalized if needed.
        /// Insert IP (DNS) or IP:port. TCP/IP can be omitted.
        /// Insert name and url of the torneTec hardware system: Server1:TCP/IP::192.168.0.1.</param>
        /// <param name="targetContainerType">CmContainer type the target container shall have.</param>
        /// <param name="ticketIds">Ticket ticket ids to be activated.</param>
        /// <returns>Serial number of the newly created CmContainer.</returns>
        public string ActivateLicensesOnNewContainer(string url, string targetContainerType, IEnumerable<string> ticketIds) {
            return ActivateLicensesOnNewContainer(url, targetContainerType, ticketIds.ToArray());
        }

        /// <summary>
        /// Activates <paramref name="ticketIds"/> on a new CmContainer of type <paramref name="targetContainerType"/> located at <paramref name="url"/>.
        /// </summary>
        /// <param name="url">URL used to find the to be created license container. Can be null if target type is not an embedded one.
        /// Insert the serial number of the container as hexadecimal number for soft licenses.
        /// Will be canonicalized if needed.
        /// Insert IP (DNS) or IP:port. TCP/IP can be omitted.
        /// Insert name and url of the torneTec hardware system: Server1:TCP/IP::192.168.0.1.</param>
        /// <param name="targetContainerType">CmContainer type the target container shall have.</param>
        /// <param name="ticketIds">Ticket ticket ids to be activated.</param>
        /// <returns>Serial number of the newly created CmContainer.</returns>
        public string ActivateLicensesOnNewContainer(string url, string targetContainerType, string[] ticketIds) {
            return DoActivateLicensesOnNewContainer(url, targetContainerType, ticketIds);
        }

        /// <summary>
        /// Activates tickets on existing CmContainer <paramref name="targetContainerSerial"/>.
        /// </summary>
        /// <param name="targetContainerSerial">CmContainer serial number</param>
        /// <param name="tickets">Tickets to be activated.</param>
        public void ActivateLicenses(string targetContainerSerial, IEnumerable<Ticket> tickets) {
            var ticketIds = tickets.GetTicketIds().ToArray();
            ActivateLicenses(targetContainerSerial, ticketIds);
        }

        /// <summary>
        /// Activates tickets on existing CmContainer <paramref name="targetContainerSerial"/>.
        /// </summary>
        /// <param name="targetContainerSerial">CmContainer serial number</param>
        /// <param name="ticketIds">Ticket ticket ids to be activated.</param>
        public void ActivateLicenses(string targetContainerSerial, IEnumerable<string> ticketIds) {
            ActivateLicenses(targetContainerSerial, ticketIds.ToArray());
        }

        /// <summary>
        /// Activates tickets on existing CmContainer <paramref name="targetContainerSerial"/>.
        /// </summary>
        /// <param name="targetContainerSerial">CmContainer serial number</param>
        /// <param name="ticketIds">Ticket ticket ids to be activated.</param>
        public void ActivateLicenses(string targetContainerSerial, string[] ticketIds) {
            DoActivateLicenses(targetContainerSerial, ticketIds);
        }
    }
}
