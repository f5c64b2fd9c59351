/*
 * Lists the torneTec hardware systems known to the Installation Manager as a table: a header row
 * of property names, then one row per system, all handed to WriteToConsole. GenerateDisplayLine is
 * internal and static and is also used by RemoveHardwareSystemCommand to show a removed system in
 * the same columns.
 */
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.SessionManager;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the show-hardware-systems verb.
    /// </summary>
    public class ShowHardwareSystemsCommand : CommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShowHardwareSystemsCommand"/> class.
        /// </summary>
        public ShowHardwareSystemsCommand()
        {
        }

        /// <summary>
        /// Builds one table row in the order of properties. With hardwareSystem null, the row is
        /// the header made of the property names themselves, such as "Url" and "Available".
        /// </summary>
        internal static List<string> GenerateDisplayLine(List<string> properties, HardwareSystem hardwareSystem = null)
        {
            var line = new List<string>();
            foreach (string property in properties)
            {
                // A property name not matched by any case adds no cell, so such a row would be
                // shorter than the header.
                switch (property)
                {
                    case "Url":
                        line.Add(hardwareSystem == null ? property : hardwareSystem.Url);
                        break;
                    case "Available":
                        // Available is the only value converted with ToString; the other cells are
                        // taken from string properties directly.
                        line.Add(hardwareSystem == null ? property : hardwareSystem.Available.ToString());
                        break;
                    case "HardwareType":
                        line.Add(hardwareSystem == null ? property : hardwareSystem.HardwareType);
                        break;
                    case "SystemName":
                        line.Add(hardwareSystem == null ? property : hardwareSystem.SystemName);
                        break;
                    case "BoardName":
                        line.Add(hardwareSystem == null ? property : hardwareSystem.BoardName);
                        break;
                    case "HardwareSerial":
                        line.Add(hardwareSystem == null ? property : hardwareSystem.HardwareSerial);
                        break;
                    case "MacAddress":
                        line.Add(hardwareSystem == null ? property : hardwareSystem.MacAddress);
                        break;
                }
            }
            return line;
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">The options for the show-hardware-systems verb.</param>
        public override void Execute(object parameter)
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", "Execute");

            LicenseOverview licenseOverview = new ConfigurationInfo().LicenseOverview;

            var properties = new List<string> { "Url", "Available", "HardwareType", "SystemName", "BoardName", "HardwareSerial", "MacAddress" };
            // The header row is the properties list itself, placed first, so the header and every
            // data row share the same column order.
            var displayLines = new List<List<string>> { properties };
            // With no known systems, only the header row is passed to WriteToConsole.
            foreach (HardwareSystem hardwareSystem in licenseOverview.TornetecHardwareSystems)
            {
                displayLines.Add(GenerateDisplayLine(properties, hardwareSystem));
            }

            WriteToConsole(displayLines);

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
