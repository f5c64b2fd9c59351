/*
 * Lists CmContainers as a table whose columns are chosen by boolean options.
 * GetPropertiesToDisplay turns the flags into an ordered list of column names. That list serves as
 * the header row and as the key list for GenerateDisplayLine, which builds one row per container
 * from LicenseOverview.Containers before WriteToConsole receives them.
 */
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.SessionManager;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the show-license-containers verb.
    /// </summary>
    public class ShowLicenseContainersCommand : CommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShowLicenseContainersCommand"/> class.
        /// </summary>
        public ShowLicenseContainersCommand()
        {
        }

        /// <summary>
        /// Column order is fixed by the order of checks here, not by the order of options on the
        /// command line. With the option defaults, the columns are Serial, Type and ServerName.
        /// </summary>
        private static List<string> GetPropertiesToDisplay(ShowLicenseContainersOptions options)
        {
            var properties = new List<string>();
            // Each .Value read relies on the parser defaults making the nullable flag non-null.
            if (options.Name.Value)
            {
                properties.Add("Name");
            }
            if (options.Serial.Value)
            {
                properties.Add("Serial");
            }
            if (options.Type.Value)
            {
                properties.Add("Type");
            }
            if (options.Location.Value)
            {
                properties.Add("Location");
            }
            if (options.ServerName.Value)
            {
                properties.Add("ServerName");
            }
            if (options.Version.Value)
            {
                properties.Add("Version");
            }
            // If every flag is false, the list is empty, and the header and each row become empty
            // lists.
            if (options.FirmwareUpdateRequired.Value)
            {
                properties.Add("FirmwareUpdateRequired");
            }
            return properties;
        }

        /// <summary>
        /// With container null, the row repeats the property names and so forms the header.
        /// Otherwise each name is mapped to the matching container property, for example "Serial"
        /// to SerialNumber.
        /// </summary>
        private List<string> GenerateDisplayLine(List<string> properties, CmContainer container = null)
        {
            var line = new List<string>();
            foreach (var property in properties)
            {
                switch (property)
                {
                    case "Name":
                        line.Add(container == null ? property : container.Name);
                        break;
                    case "Serial":
                        line.Add(container == null ? property : container.SerialNumber);
                        break;
                    case "Version":
                        line.Add(container == null ? property : container.Version);
                        break;
                    case "Type":
                        line.Add(container == null ? property : container.Type);
                        break;
                    case "Location":
                        line.Add(container == null ? property : container.Location);
                        break;
                    case "ServerName":
                        line.Add(container == null ? property : container.ServerName);
                        break;
                    case "FirmwareUpdateRequired":
                        // FirmwareUpdateRequired is the only value turned into text with ToString;
                        // the other cells come from string properties.
                        line.Add(container == null ? property : container.FirmwareUpdateRequired.ToString());
                        break;
                }
            }
            return line;
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">The options for the show-license-containers verb.</param>
        public override void Execute(object parameter)
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", "Execute");

            ShowLicenseContainersOptions options = (ShowLicenseContainersOptions)parameter;

            LicenseOverview licenseOverview = new ConfigurationInfo().LicenseOverview;
            // ShowOnlyLocalItems is set before Containers is read below, so the flag is in place
            // for that read.
            licenseOverview.ShowOnlyLocalItems = options.LocalItemsOnly.Value;

            var properties = GetPropertiesToDisplay(options);
            // The header row is the column name list itself, placed first in the table.
            var displayLines = new List<List<string>> { properties };

            foreach (CmContainer container in licenseOverview.Containers)
            {
                displayLines.Add(GenerateDisplayLine(properties, container));
            }

            WriteToConsole(displayLines);

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
