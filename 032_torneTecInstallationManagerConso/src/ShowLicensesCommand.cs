/*
 * Lists the licenses known to LicenseOverview as a console table whose columns are chosen by the
 * boolean options of the show-licenses verb. GetPropertiesToDisplay turns the flags into an
 * ordered list of column names. That list is both the header row and the key list
 * GenerateDisplayLine uses to build one row per license. ShowOnlyLocalItems is set from the local
 * option before the licenses are enumerated, and WriteToConsole receives the header followed by
 * all rows.
 */
using torneTec.InstallationManager.API;
using torneTec.InstallationManager.API.Internal;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using System;
using System.Collections.Generic;

namespace torneTec.InstallationManager.Console.Commands
{
    /// <summary>
    /// Implementation of the show-licenses verb.
    /// </summary>
    public class ShowLicensesCommand : CommandBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShowLicensesCommand"/> class.
        /// </summary>
        public ShowLicensesCommand()
        {
        }

        /// <summary>
        /// Column order is fixed by the order of the checks here, from Name through UnitCounter,
        /// however the options were given on the command line. The names added here must match the
        /// case labels in GenerateDisplayLine to produce cells.
        /// </summary>
        private static List<string> GetPropertiesToDisplay(ShowLicensesOptions options)
        {
            var properties = new List<string>();
            // Each flag is read with .Value, so each option must hold a value after parsing.
            if (options.Name.Value)
            {
                properties.Add("Name");
            }
            if (options.LicenseId.Value)
            {
                properties.Add("LicenseId");
            }
            if (options.Type.Value)
            {
                properties.Add("Type");
            }
            if (options.Container.Value)
            {
                properties.Add("Container");
            }
            if (options.Location.Value)
            {
                properties.Add("Location");
            }
            if (options.ContainerName.Value)
            {
                properties.Add("ContainerName");
            }
            if (options.Quantity.Value)
            {
                // The Quantity flag adds the "Quantity" column, which GenerateDisplayLine fills
                // from LicenseQuantity.
                properties.Add("Quantity");
            }
            if (options.MaintenanceEnd.Value)
            {
                properties.Add("MaintenanceEnd");
            }            
            if (options.UsagePeriodStart.Value)
            {
                properties.Add("UsagePeriodStart");
            }
            if (options.UsagePeriodEnd.Value)
            {
                properties.Add("UsagePeriodEnd");
            }
            // UsagePeriod is added after UsagePeriodStart and UsagePeriodEnd, so when all three
            // are chosen the start and end columns come before the period column.
            if (options.UsagePeriod.Value)
            {
                properties.Add("UsagePeriod");
            }
            if (options.ExpirationDate.Value)
            {
                properties.Add("ExpirationDate");
            }
            if (options.ServerName.Value)
            {
                properties.Add("ServerName");
            }
            if (options.BorrowServerName.Value)
            {
                properties.Add("BorrowServerName");
            }
            if (options.Accessibility.Value)
            {
                properties.Add("Accessibility");
            }            
            if (options.TicketId.Value)
            {
                properties.Add("TicketId");
            }
            if (options.ProductCode.Value)
            {
                properties.Add("ProductCode");
            }            
            if (options.LingerTime.Value)
            {
                properties.Add("LingerTime");
            }            
            if (options.BorrowType.Value)
            {
                properties.Add("BorrowType");
            }            
            if (options.SupportedBorrowTargetContainerTypes.Value)
            {
                properties.Add("SupportedBorrowTargetContainerTypes");
            }            
            if (options.BorrowId.Value)
            {
                properties.Add("BorrowId");
            }            
            if (options.BorrowSource.Value)
            {
                properties.Add("BorrowSource");
            }            
            if (options.BorrowExpirationDate.Value)
            {
                properties.Add("BorrowExpirationDate");
            }            
            if (options.CanBeBorrowed.Value)
            {
                properties.Add("CanBeBorrowed");
            }
            if (options.BorrowableItems.Value)
            {
                properties.Add("BorrowableItems");
            }
            if (options.MaxBorrowPeriod.Value)
            {
                properties.Add("MaxBorrowPeriod");
            }
            if (options.UnitCounter.Value)
            {
                // If every flag is false, the list is empty, and both the header and each row are
                // empty lists.
                properties.Add("UnitCounter");
            }
            return properties;
        }

        /// <summary>
        /// Builds one row following properties. With license null each cell is the property name,
        /// which makes the header row, so the header and the data rows line up column for column.
        /// </summary>
        private List<string> GenerateDisplayLine(List<string> properties, License license = null)
        {
            var line = new List<string>();
            foreach (var property in properties)
            {
                // Names without a matching case add no cell and would make the row shorter than
                // the header.
                switch (property)
                {
                    case "Name":
                        line.Add(license == null ? property : license.Name);
                        break;
                    case "LicenseId":
                        line.Add(license == null ? property : license.Id);
                        break;
                    case "Type":
                        line.Add(license == null ? property : license.Type);
                        break;
                    case "Location":
                        line.Add(license == null ? property : license.Location);
                        break;
                    case "BorrowType":
                        line.Add(license == null ? property : license.BorrowType);
                        break;
                    case "SupportedBorrowTargetContainerTypes":
                        // The supported borrow target container types appear as one cell, joined
                        // by GetSemicolonSeparatedValues.
                        line.Add(license == null ? property : license.SupportedBorrowTargetCmContainerTypes.GetSemicolonSeparatedValues());
                        break;
                    case "BorrowId":
                        line.Add(license == null ? property : license.BorrowId);
                        break;
                    case "CanBeBorrowed":
                        line.Add(license == null ? property : license.CanBeBorrowed.ToString());
                        break;
                    case "BorrowableItems":
                        line.Add(license == null ? property : license.BorrowableItems.ToString());
                        break;
                    case "BorrowExpirationDate":
                        // The nested conditional reads as follows: the header gives the name;
                        // otherwise a missing borrow expiration date gives an empty cell, and a
                        // set one is formatted with ToBorrowDisplayTime.
                        line.Add(license == null ? property : license.BorrowExpirationDate == null ? string.Empty : license.BorrowExpirationDate.Value.ToBorrowDisplayTime());
                        break;
                    case "BorrowSource":
                        line.Add(license == null ? property : license.BorrowSource);
                        break;
                    case "Accessibility":
                        line.Add(license == null ? property : license.Accessibility);
                        break;
                    case "LicenseQuantity":
                        line.Add(license == null ? property : license.LicenseQuantity.ToString());
                        break;
                    case "MaintenanceEnd":
                        // MaintenanceEnd is shown as a short date in the current culture, or as an
                        // empty cell when it has no value.
                        line.Add(license == null ? property : license.MaintenanceEnd.HasValue ? license.MaintenanceEnd.Value.ToShortDateString() : string.Empty);
                        break;
                    case "Container":
                        // Container shows the license's CmContainer value, and ContainerName shows
                        // its CmContainerName, so the two can be chosen independently.
                        line.Add(license == null ? property : license.CmContainer);
                        break;
                    case "ContainerName":
                        line.Add(license == null ? property : license.CmContainerName);
                        break;
                    case "ContainerType":
                        line.Add(license == null ? property : license.CmContainerType);
                        break;
                    case "Quantity":
                        line.Add(license == null ? property : license.LicenseQuantity.ToString());
                        break;
                    case "ProductCode":
                        // ProductCode and LingerTime are not strings and are turned into text with
                        // ToString.
                        line.Add(license == null ? property : license.ProductCode.ToString());
                        break;
                    case "LingerTime":
                        line.Add(license == null ? property : license.LingerTime.ToString());
                        break;
                    case "ServerName":
                        line.Add(license == null ? property : license.ServerName);
                        break;
                    case "TicketId":
                        line.Add(license == null ? property : license.TicketId);
                        break;
                    case "ExpirationDate":
                        // A null ExpirationDate becomes an empty cell rather than text, so a
                        // license without that date shows a blank entry. UsagePeriodStart and
                        // UsagePeriodEnd below follow the same pattern.
                        line.Add(license == null ? property : license.ExpirationDate == null ? string.Empty : license.ExpirationDate.Value.ToShortDateString());
                        break;
                    case "UsagePeriod":
                        // UsagePeriod and UnitCounter are checked against null and then converted
                        // with ToString, so an unset value shows as an empty cell.
                        line.Add(license == null ? property : license.UsagePeriod == null ? string.Empty : license.UsagePeriod.ToString());
                        break;
                    case "UsagePeriodStart":
                        line.Add(license == null ? property : license.UsagePeriodStart == null ? string.Empty : license.UsagePeriodStart.Value.ToShortDateString());
                        break;
                    case "UsagePeriodEnd":
                        line.Add(license == null ? property : license.UsagePeriodEnd == null ? string.Empty : license.UsagePeriodEnd.Value.ToShortDateString());
                        break;
                    case "UnitCounter":
                        line.Add(license == null ? property : license.UnitCounter == null ? string.Empty : license.UnitCounter.ToString());
                        break;
                }
            }
            return line;
        }

        /// <summary>
        /// Executes this command.
        /// </summary>
        /// <param name="parameter">The options for the show-licenses verb.</param>
        public override void Execute(object parameter)
        {
            Logger.Instance.WriteInfoLogEntry(GetType(), "Start.", "Execute");

            ShowLicensesOptions options = (ShowLicensesOptions)parameter;

            LicenseOverview licenseOverview = new ConfigurationInfo().LicenseOverview;
            // ShowOnlyLocalItems is set before Licenses is read below, so the flag is in place for
            // that read.
            licenseOverview.ShowOnlyLocalItems = options.LocalItemsOnly.Value;

            var properties = GetPropertiesToDisplay(options);
            // The header row is the list of column names itself, placed first in the table.
            var displayLines = new List<List<string>> { properties };

            // With no licenses, only the header row is passed to WriteToConsole.
            foreach (License license in licenseOverview.Licenses)
            {
                // Each row gets one cell per column name matched in GenerateDisplayLine, in the
                // header's order.
                displayLines.Add(GenerateDisplayLine(properties, license));
            }

            WriteToConsole(displayLines);

            Logger.Instance.WriteInfoLogEntry(GetType(), "End.", "Execute");
        }
    }
}
