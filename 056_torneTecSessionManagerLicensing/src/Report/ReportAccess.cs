/*
 * Turns license entries and tickets into report objects, writes them to disk as CSV or XML
 * depending on the target file's extension, and reads ticket IDs back from CSV files or from XML
 * ticket or license reports. The private license builder feeds both the file writer and the
 * root-element string method. The ticket writer builds its report inline. After an XML file is
 * written, it is read back and checked against an embedded schema through IsSupportedReport, which
 * the reader also uses to tell ticket reports from license reports. The only shared state is the
 * two lazily built column dictionaries.
 */
using torneTec.SessionManager.Licensing.Properties;
using torneTec.SessionManager.Licensing.Report.Licenses;
using torneTec.SessionManager.Licensing.Report.Tickets;
using torneTec.SessionManager.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml.Linq;

namespace torneTec.SessionManager.Licensing.Report
{
    /// <summary>
    /// Access class for all kind of report classes.
    /// </summary>
    internal static class ReportAccess
    {
        /// <summary>
        /// Cache for CsvTicketColumns. It stays null until the property is first read, then holds
        /// the same dictionary for the rest of the process.
        /// </summary>
        private static Dictionary<string, string> csvTicketColumns;
        /// <summary>
        /// Cache for CsvLicenseColumns, filled on first access in the same way as the ticket column
        /// cache.
        /// </summary>
        private static Dictionary<string, string> csvLicenseColumns;

        /// <summary>
        /// Generates an association of valid CSV columns (values) and columns, which are sorted by this columns
        /// </summary>
        internal static Dictionary<string, string> CsvTicketColumns
        {
            // Builds the map on the first read only. Keys name report properties and values are
            // the header texts. Every caller gets the same instance, so a change made by one
            // caller is seen by all.
            get
            {
                if (ReportAccess.csvTicketColumns == null)
                {
                    ReportAccess.csvTicketColumns = new Dictionary<string, string>();
                    // Dictionary.Add throws on a repeated key, so a duplicate key added here would
                    // make the first read of the property fail rather than overwrite the earlier
                    // entry.
                    ReportAccess.csvTicketColumns.Add("Name", "License Name");
                    // The ticket map keys the ticket ID as Identification, the property on the
                    // ticket entry. The license map uses TicketID, the property the license
                    // builder fills.
                    ReportAccess.csvTicketColumns.Add("Identification", "Ticket ID");
                    ReportAccess.csvTicketColumns.Add("LicenseIdentifier", "License ID");
                    ReportAccess.csvTicketColumns.Add("ProductCode", "Product Code");
                    ReportAccess.csvTicketColumns.Add("LicenseQuantity", "License Quantity");
                    ReportAccess.csvTicketColumns.Add("IsLocal", "Is Single-user");
                    ReportAccess.csvTicketColumns.Add("MaintenancePeriodEnd", "Maintenance End");
                    ReportAccess.csvTicketColumns.Add("ExpirationTime", "Expiration Date");
                    ReportAccess.csvTicketColumns.Add("UsagePeriod", "Usage Period");
                    ReportAccess.csvTicketColumns.Add("LingerTime", "Linger Time");
                    ReportAccess.csvTicketColumns.Add("CurrentContainer", "Current CmContainer");
                    ReportAccess.csvTicketColumns.Add("RecentContainer", "Recent CmContainer");
                    // These last five keys describe activation state, which the ticket writer
                    // fills only for tickets that have a main license.
                    ReportAccess.csvTicketColumns.Add("IsActivated", "Is Activated");
                    ReportAccess.csvTicketColumns.Add("IsConfirmed", "Is Confirmed");
                    ReportAccess.csvTicketColumns.Add("CanBeActivated", "Can Be Activated");
                    ReportAccess.csvTicketColumns.Add("CanBeDeactivated", "Can Be Deactivated");
                    ReportAccess.csvTicketColumns.Add("CanBeUpdated", "Can Be Updated");
                }
                return ReportAccess.csvTicketColumns;
            }
        }

        /// <summary>
        /// Generates an association of valid CSV columns (values) and columns, which are sorted by this columns
        /// </summary>
        internal static Dictionary<string, string> CsvLicenseColumns
        {
            // Built once on the first read, like the ticket map. Its first eleven header texts
            // match the ticket map, and it adds borrow, unit counter and usage-period columns.
            get
            {
                if (ReportAccess.csvLicenseColumns == null)
                {
                    ReportAccess.csvLicenseColumns = new Dictionary<string, string>();
                    ReportAccess.csvLicenseColumns.Add("Name", "License Name");
                    ReportAccess.csvLicenseColumns.Add("TicketID", "Ticket ID");
                    ReportAccess.csvLicenseColumns.Add("LicenseIdentifier", "License ID");
                    ReportAccess.csvLicenseColumns.Add("ProductCode", "Product Code");
                    ReportAccess.csvLicenseColumns.Add("LicenseQuantity", "License Quantity");
                    ReportAccess.csvLicenseColumns.Add("IsLocal", "Is Single-user");
                    ReportAccess.csvLicenseColumns.Add("MaintenancePeriodEnd", "Maintenance End");
                    ReportAccess.csvLicenseColumns.Add("ExpirationTime", "Expiration Date");
                    ReportAccess.csvLicenseColumns.Add("UsagePeriod", "Usage Period");
                    ReportAccess.csvLicenseColumns.Add("LingerTime", "Linger Time");
                    ReportAccess.csvLicenseColumns.Add("CurrentContainer", "Current CmContainer");
                    // The borrow columns correspond to IsBorrowable and IsBorrowed, which the
                    // license builder always marks as specified.
                    ReportAccess.csvLicenseColumns.Add("IsBorrowable", "Is Borrowable");
                    ReportAccess.csvLicenseColumns.Add("IsBorrowed", "Is Borrowed");
                    ReportAccess.csvLicenseColumns.Add("MaxBorrowDuration", "Max Borrow Period");
                    ReportAccess.csvLicenseColumns.Add("UnitCounter", "Unit Counter");
                    ReportAccess.csvLicenseColumns.Add("UsagePeriodStartTime", "Usage Period Start");
                    ReportAccess.csvLicenseColumns.Add("UsagePeriodEndTime", "Usage Period End");
                }
                return ReportAccess.csvLicenseColumns;
            }
        }

        /// <summary>
        /// Checks that a file exists and that its full text validates against the given schema
        /// text. errorMessage holds the validator's text only when validation reports errors. It
        /// stays empty when the file is missing or an exception was logged, so false with an empty
        /// message does not say why.
        /// </summary>
        private static bool IsSupportedReport(string reportFilePath, string schemaContent, out string errorMessage)
        {
            errorMessage = String.Empty;
            try
            {
                // A missing file returns false without logging or a message, so callers cannot
                // tell it apart from other empty-message failures.
                if (!File.Exists(reportFilePath))
                {
                    return false;
                }

                // The whole file is read into memory and passed to the validator together with the
                // schema text.
                var validator = new XMLValidator(File.ReadAllText(reportFilePath), schemaContent);
                if (validator.HasErrors)
                {
                    errorMessage = validator.GetErrorText(reportFilePath);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as an unreadable file, is logged and turned into false
                // instead of being propagated.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "IsSupportedReport");
                return false;
            }
        }

        /// <summary>
        /// Generates a <see cref="LicenseReport"/> with a list of <see cref="LicenseReportLicense"/> entries and returns this object.
        /// </summary>
        /// <param name="licenses">the collection of <see cref="CmLicenseEntry"/> which should be used for the report.</param>
        private static LicenseReport GenerateLicenseReport(List<CmLicenseEntry> licenses)
        {
            // Returns null only if constructing the report object itself throws. A failure later
            // in the header leaves a partly filled report. A null licenses list makes the foreach
            // throw into the outer catch, so the report comes back with an empty Licenses list.
            SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GenerateLicenseReport");
            LicenseReport report = null;
            try
            {
                report = new LicenseReport();
                // The header records where and when the report was made. The date is taken in UTC,
                // matching the UTC conversion of most per-license times below.
                report.Date = DateTime.UtcNow;
                report.FirmCode = Constants.FirmCode.ToString();
                report.HostName = Dns.GetHostName();
                report.User = Environment.UserName;
                // The schema version is fixed to Item11 for every license report built here.
                report.SchemaVersion = Licenses.SchemaVersion.Item11;

                report.Licenses = new List<LicenseReportLicense>();
                foreach (CmLicenseEntry license in licenses)
                {
                    // Each entry is converted inside its own try, so one faulty entry is logged
                    // and left out while the remaining entries still reach the report.
                    try
                    {
                        LicenseReportLicense licenseReport = new LicenseReportLicense();
                        // Optional values follow the XmlSerializer convention of a companion
                        // Specified flag. The flag copies the entry's Defined flag, and the value
                        // is copied only when defined, so undefined values are omitted from the
                        // XML.
                        licenseReport.ActivationTimeSpecified = license.ActivationTimeDefined;
                        if (license.ActivationTimeDefined)
                        {
                            licenseReport.ActivationTime = license.ActivationTime;
                        }
                        licenseReport.ComponentIdentifier = license.ComponentIdentifier;
                        // A new container object is built for each license from the entry's
                        // container serial and server name. A null Container on the entry throws
                        // here and drops just this license.
                        Licenses.Container container = new Licenses.Container();
                        container.Serial = license.Container.SerialNumber;
                        container.HostName = license.Container.ServerName;
                        licenseReport.CurrentContainer = container;

                        licenseReport.ExpirationTimeSpecified = license.ExpirationTimeDefined;
                        if (license.ExpirationTimeDefined)
                        {
                            // Expiration, maintenance and usage-period times are converted to UTC.
                            // ActivationTime and the borrow times below are copied unchanged.
                            licenseReport.ExpirationTime = license.ExpirationTime.ToUniversalTime();
                        }

                        licenseReport.FeatureMapSpecified = license.FeatureMapDefined;
                        if (license.FeatureMapDefined)
                        {
                            licenseReport.FeatureMap = license.FeatureMap;
                        }

                        licenseReport.IsLocal = license.IsLocalLicense;
                        // IsLocal is always marked as specified, so it is written for every
                        // license, as false when the entry is not local.
                        licenseReport.IsLocalSpecified = true;
                        licenseReport.LicenseIdentifier = license.LicenseIdentifier;
                        licenseReport.LicenseQuantity = license.LicenseQuantity.ToString();
                        licenseReport.LingerTime = license.LingerTime.ToString();
                        // The start and end of the maintenance period share one Defined flag, so
                        // both are written or neither is.
                        licenseReport.MaintenancePeriodStartSpecified = license.MaintenancePeriodDefined;
                        if (license.MaintenancePeriodDefined)
                        {
                            licenseReport.MaintenancePeriodStart = license.MaintenancePeriodStart.ToUniversalTime();
                        }
                        licenseReport.MaintenancePeriodEndSpecified = license.MaintenancePeriodDefined;
                        if (license.MaintenancePeriodDefined)
                        {
                            licenseReport.MaintenancePeriodEnd = license.MaintenancePeriodEnd.ToUniversalTime();
                        }
                        // Name falls back to an empty string rather than null when the entry has
                        // no text.
                        licenseReport.Name = license.TextDefined ? license.Text : String.Empty;
                        licenseReport.ProductCode = license.ProductCode.ToString();
                        licenseReport.TicketID = license.TicketId;
                        licenseReport.Type = license.Type.ToString();

                        licenseReport.UsagePeriodEndTimeSpecified = license.UsagePeriodEndTimeDefined;
                        if (license.UsagePeriodEndTimeDefined)
                        {
                            licenseReport.UsagePeriodEndTime = license.UsagePeriodEndTime.ToUniversalTime();
                        }
                        licenseReport.UsagePeriodStartTimeSpecified = license.UsagePeriodStartTimeDefined;
                        if (license.UsagePeriodStartTimeDefined)
                        {
                            licenseReport.UsagePeriodStartTime = license.UsagePeriodStartTime.ToUniversalTime();
                        }

                        // Both borrow flags are always written, whichever borrow branch below
                        // runs.
                        licenseReport.IsBorrowableSpecified = true;
                        licenseReport.IsBorrowable = license.IsBorrowServer;
                        licenseReport.IsBorrowedSpecified = true;
                        licenseReport.IsBorrowed = license.IsBorrowClient;

                        // The client branch wins. An entry flagged both as borrow client and as
                        // borrow server gets only BorrowInfo, and BorrowedItems stays unset.
                        // Entries that are neither get no borrow details.
                        if (license.IsBorrowClient)
                        {
                            licenseReport.BorrowInfo = new LicenseReportLicenseBorrowInfo();
                            licenseReport.BorrowInfo.BorrowID = license.TransferId;
                            licenseReport.BorrowInfo.SourceContainer = license.BorrowSourceCmContainer;
                            licenseReport.BorrowInfo.ExpirationTimeSpecified = true;
                            licenseReport.BorrowInfo.ExpirationTime = license.BorrowExpirationTime;
                            licenseReport.BorrowInfo.ExpiredSpecified = true;
                            licenseReport.BorrowInfo.Expired = license.BorrowExpired;
                        }
                        else if (license.IsBorrowServer)
                        {
                            // One borrowed item is added for each element of BorrowedItemsInfo. An
                            // empty collection gives an empty list, while a null one throws and
                            // drops this license.
                            licenseReport.BorrowedItems = new List<LicenseReportLicenseBorrowedItem>();
                            foreach (CmBorrowedLicenseInfo borrowedItem in license.BorrowedItemsInfo)
                            {
                                LicenseReportLicenseBorrowedItem borrowedItemEntry = new LicenseReportLicenseBorrowedItem();
                                borrowedItemEntry.BorrowID = borrowedItem.TransferId;
                                borrowedItemEntry.BorrowTime = borrowedItem.BorrowDateTime;
                                borrowedItemEntry.ExpirationTime = borrowedItem.ExpirationDateTime;
                                borrowedItemEntry.ExpirationTimeSpecified = true;
                                borrowedItemEntry.Container = borrowedItem.ContainerSerial;
                                licenseReport.BorrowedItems.Add(borrowedItemEntry);
                            }
                        }
                        report.Licenses.Add(licenseReport);
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged twice, once with a general message and once with
                        // the method context.
                        SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred while iterating the CmLicenseEntry entries. The current CmLicenseEntry may not be contained in the report.", ex);
                        SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateLicenseReport");
                    }
                }
            }
            catch (Exception ex)
            {
                // Outer failures are logged, not rethrown. The caller receives whatever report
                // object existed at that point, possibly null.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateLicenseReport");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "End.", "GenerateLicenseReport");
            return report;
        }

        private static bool IsLicenseXmlReport(string reportFilePath, out string errorMessage)
        {
            // Validates against the embedded license report schema. See IsSupportedReport for what
            // false and an empty message mean.
            return ReportAccess.IsSupportedReport(reportFilePath, Resources.LicenseReport, out errorMessage);
        }

        private static bool IsTicketXmlReport(string reportFilePath, out string errorMessage)
        {
            // The same check against the embedded ticket report schema. GetTicketsFromReport tries
            // this before the license schema.
            return ReportAccess.IsSupportedReport(reportFilePath, Resources.TicketReport, out errorMessage);
        }

        /// <summary>
        /// Generates a report file for the licenses, stored in the specified collection.
        /// </summary>
        /// <param name="licenses">the collection of <see cref="CmLicenseEntry"/> of which a report file should be generated.</param>
        /// <param name="targetFilePath">the path and name of the target report file.</param>
        internal static void GenerateLicenseReport(List<CmLicenseEntry> licenses, string targetFilePath)
        {
            // Writes the built report to targetFilePath and rethrows any exception after logging
            // it. The private builder, by contrast, logs and swallows its own errors.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GenerateLicenseReport");
                // If the builder returned null, the save call below throws, and the outer catch
                // logs and rethrows that exception.
                LicenseReport report = ReportAccess.GenerateLicenseReport(licenses);
                bool result;
                Exception exception;
                // The format is chosen only by the extension, ignoring case. For example,
                // report.CSV is written as CSV, while any other name, such as report.txt, is
                // written as XML.
                bool csvFile = targetFilePath.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase);
                if (csvFile)
                {
                    result = report.SaveToCsvFile(targetFilePath, out exception);
                }
                else
                {
                    result = report.SaveToFile(targetFilePath, out exception);
                }
                // A failed save with no captured exception is only logged, and the method returns
                // normally, so callers see no error. With an exception, it is thrown here and then
                // logged again by the outer catch.
                if (!result)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), String.Format("An error occurred while trying to write the generated report to the file '{0}'.", targetFilePath), "GenerateLicenseReport");
                    if (exception != null)
                    {
                        throw exception;
                    }
                }
                else
                {
                    // Only XML output is validated, by reading the written file back against the
                    // license schema. A validation failure is logged, the file is kept, and no
                    // exception is raised.
                    if (!csvFile)
                    {
                        string xmlValidationErrorMessage;
                        var isValidXml = IsLicenseXmlReport(targetFilePath, out xmlValidationErrorMessage);
                        if (!isValidXml)
                        {
                            SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), String.Format("The generated report file '{0}' is not valid. This error occurred: '{1}'.", targetFilePath, xmlValidationErrorMessage), "GenerateLicenseReport");
                        }
                    }
                }
                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "End.", "GenerateLicenseReport");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateLicenseReport");
                throw;
            }
        }

        /// <summary>
        /// Generates a report as xml data, like the report file without xml headers.
        /// </summary>
        /// <param name="licenses">the collection of <see cref="CmLicenseEntry"/> of which the data should be generated.</param>
        /// <returns>the generated report with the specified <see cref="CmLicenseEntry"/> entries as string.</returns>
        internal static string GenerateLicenseReportRootElement(List<CmLicenseEntry> licenses)
        {
            // Returns an empty string when the builder yields null, when serializing or parsing
            // throws, or when there is no root element. Errors are logged and never rethrown.
            SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GenerateLicenseReportRootElement");
            string result = String.Empty;
            try
            {
                LicenseReport report = ReportAccess.GenerateLicenseReport(licenses);
                if (report != null)
                {
                    // Serializing and then reparsing lets Root.ToString() return just the root
                    // element, without the XML declaration the serializer writes.
                    XDocument resultXml = XDocument.Parse(report.Serialize());
                    if (resultXml.Root != null)
                    {
                        result = resultXml.Root.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateLicenseReportRootElement");
            }
            SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "End.", "GenerateLicenseReportRootElement");
            return result;
        }

        /// <summary>
        /// Generates a report file for the tickets, stored in the specified collection.
        /// </summary>
        /// <param name="tickets">the collection of <see cref="CmTicket"/> of which a report file should be generated.</param>
        /// <param name="targetFilePath">the path and name of the target report file.</param>
        internal static void GenerateTicketReport(List<CmTicket> tickets, string targetFilePath)
        {
            // Builds the ticket report inline, then saves and validates it the same way as the
            // license report writer, rethrowing logged exceptions.
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GenerateTicketReport");
                TicketReport report = new TicketReport();
                // The header mirrors the license report: UTC date, firm code, host name and user.
                // IPAddress is never set here.
                report.Date = DateTime.UtcNow;
                report.FirmCode = Constants.FirmCode.ToString();
                report.HostName = Dns.GetHostName();
                report.User = Environment.UserName;
                report.SchemaVersion = Tickets.SchemaVersion.Item11;
                // Description is set to an empty string so the attribute is present but empty.
                // XmlSerializer leaves out a string attribute whose value is null.
                report.Description = string.Empty;

                report.Tickets = new List<TicketReportTicket>();
                // A null or empty ticket list still produces a report file, just with no ticket
                // entries.
                if (tickets != null && tickets.Count > 0)
                {
                    foreach (CmTicket ticket in tickets)
                    {
                        // Each ticket is handled in its own try, so an exception skips only that
                        // ticket and is logged with its identification.
                        try
                        {
                            TicketReportTicket ticketReport = new TicketReportTicket();
                            ticketReport.Identification = ticket.Identification;
                            try
                            {
                                // DateTime.Parse uses the current culture. If parsing fails, the
                                // error is logged and CreationDate keeps its default of
                                // DateTime.MinValue, but the ticket is still processed.
                                DateTime creationDate = DateTime.Parse(ticket.CreationDate);
                                ticketReport.CreationDate = creationDate;
                            }
                            catch (Exception ex)
                            {
                                SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), String.Format("An error occurred while trying to create a DateTime object for the creation date of the ticket '{0}'.", ticket.Identification), "GenerateTicketReport");
                                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateTicketReport");
                            }
                            CmTicketLicenseEntry mainLicense = ticket.MainLicense;
                            // Only tickets with a main license are added. A ticket without one is
                            // logged and left out of the report.
                            if (mainLicense != null)
                            {
                                // This replaces the empty license object that the
                                // TicketReportTicket constructor created.
                                ticketReport.License = new TicketReportTicketLicense();
                                ticketReport.License.Name = mainLicense.Name;
                                ticketReport.License.IsActivated = ticket.IsActivated();
                                ticketReport.License.CanBeActivated = ticket.AppliesToActivation(false);
                                ticketReport.License.CanBeDeactivated = ticket.AppliesToDeactivation(false);
                                ticketReport.License.CanBeUpdated = ticket.AppliesToUpdate(false);
                                // IsConfirmed is true only for ConfirmationState.Confirmed, and
                                // every other state is written as false. Its Specified flag is
                                // always set.
                                ticketReport.License.IsConfirmed = ticket.GetConfirmationState() == ConfirmationState.Confirmed;
                                ticketReport.License.IsConfirmedSpecified = true;
                                // Nullable values are copied only when present. Skipped strings
                                // stay null, and skipped dates keep their Specified flag false, so
                                // absent values are omitted from the XML.
                                if (mainLicense.LicenseQuantity.HasValue)
                                {
                                    ticketReport.License.LicenseQuantity = mainLicense.LicenseQuantity.Value.ToString();
                                }
                                if (mainLicense.ProductCode.HasValue)
                                {
                                    ticketReport.License.ProductCode = mainLicense.ProductCode.Value.ToString();
                                }

                                if (mainLicense.IsLocalLicense.HasValue)
                                {
                                    ticketReport.License.IsLocal = mainLicense.IsLocalLicense.Value;
                                    ticketReport.License.IsLocalSpecified = true;
                                }

                                if (mainLicense.MaintenanceEnd.HasValue)
                                {
                                    // Dates are converted to UTC, matching the license report.
                                    ticketReport.License.MaintenancePeriodEnd = mainLicense.MaintenanceEnd.Value.ToUniversalTime();
                                    ticketReport.License.MaintenancePeriodEndSpecified = true;
                                }

                                if (mainLicense.ExpirationDate.HasValue)
                                {
                                    ticketReport.License.ExpirationTime = mainLicense.ExpirationDate.Value.ToUniversalTime();
                                    ticketReport.License.ExpirationTimeSpecified = true;
                                }
                                if (mainLicense.LingerTime.HasValue)
                                {
                                    ticketReport.License.LingerTime = mainLicense.LingerTime.Value.ToString();
                                }

                                if (mainLicense.UsagePeriod.HasValue)
                                {
                                    ticketReport.License.UsagePeriod = mainLicense.UsagePeriod.Value.ToString();
                                }
                                // The license ID is taken from the main license's
                                // ComponentIdentifier.
                                ticketReport.License.LicenseIdentifier = mainLicense.ComponentIdentifier;
                                string currentContainerSerialNumber = ticket.GetCurrentContainerSerial();
                                // Container elements are created only for non-empty serials, so a
                                // null or empty serial leaves the element out entirely.
                                if (!String.IsNullOrEmpty(currentContainerSerialNumber))
                                {
                                    ticketReport.License.CurrentContainer = new Tickets.Container();
                                    ticketReport.License.CurrentContainer.Serial = currentContainerSerialNumber;
                                }
                                string recentContainerSerialNumber = ticket.GetRecentContainerSerial();
                                if (!String.IsNullOrEmpty(recentContainerSerialNumber))
                                {
                                    ticketReport.License.RecentContainer = new Tickets.Container();
                                    ticketReport.License.RecentContainer.Serial = recentContainerSerialNumber;
                                }

                                report.Tickets.Add(ticketReport);
                            }
                            else
                            {
                                SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), String.Format("Ticket '{0}' could not be added to report.", ticket.Identification), "GenerateTicketReport");
                            }
                        }
                        catch (Exception ex)
                        {
                            SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, String.Format("Ticket '{0}' could not be added to report.", ticket.Identification), ex, "GenerateTicketReport");
                        }
                    }
                }

                bool result;
                Exception exception;
                // Uses the same extension rule, save, error handling and validation as the license
                // writer, but validates against the ticket schema.
                bool csvFile = targetFilePath.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase);
                if (csvFile)
                {
                    result = report.SaveToCsvFile(targetFilePath, out exception);
                }
                else
                {
                    result = report.SaveToFile(targetFilePath, out exception);
                }
                if (!result)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), String.Format("An error occurred while trying to write the generated report to the file '{0}'.", targetFilePath), "GenerateTicketReport");
                    if (exception != null)
                    {
                        throw exception;
                    }
                }
                else
                {
                    if (!csvFile)
                    {
                        string xmlValidationErrorMessage;
                        var isValidXml = IsTicketXmlReport(targetFilePath, out xmlValidationErrorMessage);
                        if (!isValidXml)
                        {
                            SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), String.Format("The generated report file '{0}' is not valid. This error occurred: '{1}'.", targetFilePath, xmlValidationErrorMessage), "GenerateTicketReport");
                        }
                    }
                }

                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "End.", "GenerateTicketReport");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateTicketReport");
                throw;
            }
        }

        /// <summary>
        /// Loads the ticket IDs from the specified file. The file can be a csv file or a license report in xml format.
        /// </summary>
        /// <param name="reportFilePath">the path to a file with ticket IDs.</param>
        /// <param name="tickets">[out] the ticket IDs read from the specified file.</param>
        /// <param name="errorInfo">[out] error text when something went wrong or csv file was not correct.</param>
        /// <returns>true, if ticket IDs were read from the file, otherwise false.</returns>
        internal static bool GetTicketsFromReport(string reportFilePath, out List<string> tickets, out string errorInfo)
        {
            // result starts false and tickets starts as an empty list. An unrecognized file
            // therefore returns false with no IDs and an empty errorInfo, and the schema error
            // texts go only to the log.
            bool result = false;
            errorInfo = String.Empty;
            tickets = new List<string>();
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GetTicketsFromReport");
                // Detection order: a .csv extension, ignoring case, goes to the CSV loader.
                // Otherwise the file is tried as a ticket report first and then as a license
                // report.
                if (reportFilePath.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase))
                {
                    // The CSV loader supplies result, the ID list and errorInfo itself, replacing
                    // the values set above.
                    result = ExtensionMethods.LoadFromCsvFile(new FileInfo(reportFilePath), out tickets, out errorInfo);
                }
                else
                {
                    string ticketFileErrorMessage;
                    // The ticket schema's message is kept when this check fails, so it can be
                    // logged together with the license schema's message.
                    if (ReportAccess.IsTicketXmlReport(reportFilePath, out ticketFileErrorMessage))
                    {
                        TicketReport ticketsFile = TicketReport.LoadFromFile(reportFilePath);
                        if (ticketsFile != null)
                        {
                            // True means the file was loaded, even if it holds no tickets and the
                            // list stays empty.
                            result = true;
                            if (ticketsFile.Tickets != null)
                            {
                                foreach (TicketReportTicket ticket in ticketsFile.Tickets)
                                {
                                    // Identifications are added as read, without filtering out
                                    // empty values or duplicates.
                                    tickets.Add(ticket.Identification);
                                }
                            }
                        }
                    }
                    else
                    {
                        string licenseFileErrorMessage;
                        if (ReportAccess.IsLicenseXmlReport(reportFilePath, out licenseFileErrorMessage))
                        {
                            LicenseReport licenseFile = LicenseReport.LoadFromFile(reportFilePath);
                            if (licenseFile != null)
                            {
                                result = true;
                                if (licenseFile.Licenses != null)
                                {
                                    foreach (Licenses.LicenseReportLicense license in licenseFile.Licenses)
                                    {
                                        // Licenses without a ticket ID are skipped, but duplicates
                                        // are kept. For example, licenses with ticket IDs A, empty
                                        // and A yield the list A, A.
                                        if (!String.IsNullOrEmpty(license.TicketID))
                                        {
                                            tickets.Add(license.TicketID);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Neither schema matched. Both validation messages are logged, result
                            // stays false and errorInfo remains empty.
                            SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), String.Format("The file '{0}' is no supported file. This errors occurred: '{1}', '{2}'", new object[] { reportFilePath, ticketFileErrorMessage, licenseFileErrorMessage }), "GetTicketsFromReport");
                        }
                    }
                }
                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "End.", "GetTicketsFromReport");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GetTicketsFromReport");
                // Exceptions, such as a load failure after validation passed, are logged and
                // rethrown, so callers get an exception rather than false.
                throw;
            }
            return result;
        }
    }
}
