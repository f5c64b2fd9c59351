using CommandLine;
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.InstallationManager.Console.Properties;
using torneTec.SessionManager;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Options for the deactivate-licenses verb, which deactivates licenses from underlying CmActLicences of the given CmContainer.
    /// </summary>
    [Verb("deactivate-licenses", false, HelpText = "Deactivates licenses from a CmContainer.")]
    public class DeactivateLicensesOptions
    {                  
        /// <summary>
        /// Gets or sets the ticket-ids option (German version: "-t")
        /// </summary>
        [Option('t', "ticket-ids", Group = "TicketIdSource", Separator = ',', HelpText = "The TicketIds for which the licenses are to be deactivated.")]
        public IEnumerable<string> TicketIds { get; set; }

        /// <summary>
        /// Gets or sets the ticket-ids-file option (German version: "-f")
        /// </summary>
        [Option('f', "ticket-ids-file", Group = "TicketIdSource", Separator = ',', HelpText = "Full path to an xml or csv ticket information file as it can be exported by the Installation Manager.")]
        public string FilePath { get; set; }

        /// <summary>
        /// Gets or sets the container-serial option (German version: "-c")
        /// </summary>
        [Option('c', @"container-serial", Required = true, HelpText = "Specifies the serial number of the container from which to deactivate the licenses.")]
        public string TargetContainer { get; set; }

        /// <summary>
        /// Gets or sets the ticket-ids-backup option (German version: "-b")
        /// </summary>
        [Option('b', @"ticket-ids-backup", Required = true, HelpText = "Gets or sets the full path to an xml or csv file where to write the ticket information for the deactivated licenses.")]
        public string BackupFilePath { get; set; }

        /// <summary>
        /// Gets or sets the overwrite-allowed option (German version: "-w")
        /// </summary>
        [Option('w', @"overwrite-allowed", Default = false, HelpText = "Indicates whether it is allowed to overwrite an already existing xml file.")]
        public bool? OverwriteAllowed { get; set; }
    }
}
