/*
 * Deactivates licenses from one CmContainer. The tickets come either from the ticket-ids list or
 * from a ticket information file. They are passed, with the backup path and the overwrite flag, to
 * the license deactivation service, and then the count is printed.
 */
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.SessionManager;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the deactivate-licenses verb.
    /// </summary>
    public class DeactivateLicensesCommand : CommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeactivateLicensesCommand"/> class.
        /// </summary>
        public DeactivateLicensesCommand()
        {
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">The options for the deactivate-licenses verb.</param>
        public override void Execute(object parameter)
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", "Execute");

            DeactivateLicensesOptions options = (DeactivateLicensesOptions)parameter;

            ConfigurationChange config = ConfigurationChange.Instance();
            List<Ticket> tickets = new List<Ticket>();
            // Ticket ids take precedence over the file. If neither source yields anything, tickets
            // stays empty and DeactivateLicenses is still called with an empty list.
            if (options.TicketIds.Any())
            {
                tickets.AddRange(config.LicenseAdministration.GetTickets(options.TicketIds));
            }
            else if (!string.IsNullOrEmpty(options.FilePath))
            {
                tickets.AddRange(config.LicenseAdministration.GetTicketsForFile(options.FilePath));
            }
            config.LicenseAdministration.LicenseDeactivation.DeactivateLicenses(options.TargetContainer, options.BackupFilePath, options.OverwriteAllowed.Value, tickets);
            // The printed count is the number of tickets gathered above, not a count returned by
            // the deactivation call. With two ticket ids it prints "Deactivated 2 license(s) from
            // CmContainer" followed by the serial.
            System.Console.WriteLine($"Deactivated {tickets.Count} license(s) from CmContainer {options.TargetContainer}.");

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
