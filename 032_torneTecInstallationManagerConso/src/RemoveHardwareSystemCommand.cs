using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.SessionManager;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the remove-hardware-system verb.
    /// </summary>
    public class RemoveHardwareSystemCommand : CommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RemoveHardwareSystemCommand"/> class.
        /// </summary>
        public RemoveHardwareSystemCommand()
        {
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">The options for the remove-hardware-system verb.</param>
        public override void Execute(object parameter)
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", "Execute");

            string url = ((RemoveHardwareSystemOptions)parameter).Url;
            // ValidateUrl may normalize the url through ref, and the normalized form is what is
            // looked up and removed below.
            if (!SessionManager.Licensing.torneTecHardware.KnownUrls.ValidateUrl(ref url, out string error))
            {
                throw new InstallationManagerException(error + ".");
            }

            // check if there is a hardware system with this url
            LicenseOverview licenseOverview = new ConfigurationInfo().LicenseOverview;
            // The system details are captured before removal, because after it the system can no
            // longer be looked up for display.
            HardwareSystem hardwareSystem = HardwareSystems.GetAvailableSystem(url);

            bool removed = licenseOverview.RemoveTornetecHardwareSystem(url);
            // Output is written only when both the removal succeeded and the details were found.
            // Otherwise the command finishes silently.
            if (removed && (hardwareSystem != null))
            {
                // generate the display such that it is clear to the user what he will have to add when he wants to revert his change
                var properties = new List<string> { "Url", "Available", "HardwareType", "SystemName", "BoardName", "HardwareSerial", "MacAddress" };
                var displayLines = new List<List<string>> { properties };
                displayLines.Add(ShowHardwareSystemsCommand.GenerateDisplayLine(properties, hardwareSystem));
                WriteToConsole(displayLines, "Removed torneTec hardware system:");
            }

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
