using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml.Linq;
using Licenses = torneTec.SessionManager.Licensing.Report.Licenses;
using Tickets = torneTec.SessionManager.Licensing.Report.Tickets;

namespace torneTec.SessionManager.Licensing.Report
{
    /// <summary>
    /// Provides an API to act with the licensing file CmReport.xml.
    /// </summary>
    internal static class ReportAccess
    {
        // Maps the identifier ticket entry properties to columns of the csv file. Used for csv report files.
        private static Dictionary<string, string> csvTicketColumns;
        // Maps the identifier license entry properties to columns of the csv file. Used for csv report files.
        private static Dictionary<string, string> csvLicenseColumns;

        /// <summary>
        /// Gets the mapping of object properties to columns in csv report files.
        /// </summary>
        internal static Dictionary<string, string> CsvTicketColumns
        {
            get
            {
                // The mapping is built lazily on first access; the check and the assignment are
                // not synchronized, so concurrent first calls may each build their own dictionary.
                if (csvTicketColumns == null)
                {
                    csvTicketColumns = new Dictionary<string, string>();
                    // Keys are property names of the ticket report entries and values are the CSV
                    // column headers; renaming a property requires changing its key here.
                    csvTicketColumns.Add("Name", "License Name");
                    csvTicketColumns.Add("Identification", "Ticket ID");
                    csvTicketColumns.Add("LicenseIdentifier", "License ID");
                    csvTicketColumns.Add("ProductCode", "Product Code");
                    csvTicketColumns.Add("LicenseQuantity", "License Quantity");
                    csvTicketColumns.Add("IsLocal", "Is Single-user");
                    csvTicketColumns.Add("MaintenancePeriodEnd", "Maintenance End");
                    csvTicketColumns.Add("ExpirationTime", "Expiration Date");
                    csvTicketColumns.Add("UsagePeriod", "Usage Period");
                    csvTicketColumns.Add("LingerTime", "Linger Time");
                    csvTicketColumns.Add("CurrentContainer", "Current CmContainer");
                    csvTicketColumns.Add("RecentContainer", "Recent CmContainer");
                    csvTicketColumns.Add("IsActivated", "Is Activated");
                    csvTicketColumns.Add("IsConfirmed", "Is Confirmed");
                    csvTicketColumns.Add("CanBeActivated", "Can Be Activated");
                    csvTicketColumns.Add("CanBeDeactivated", "Can Be Deactivated");
                    csvTicketColumns.Add("CanBeUpdated", "Can Be Updated");
                }

                return csvTicketColumns;
            }
        }

        /// <summary>
        /// Gets the mapping of object properties to columns in csv report files.
        /// </summary>
        internal static Dictionary<string, string> CsvLicenseColumns
        {
            get
            {
                // Built lazily like the ticket mapping; the key for the ticket column here is
                // TicketID, not Identification, matching the license entry property.
                if (csvLicenseColumns == null)
                {
                    csvLicenseColumns = new Dictionary<string, string>();
                    csvLicenseColumns.Add("Name", "License Name");
                    csvLicenseColumns.Add("TicketID", "Ticket ID");
                    csvLicenseColumns.Add("LicenseIdentifier", "License ID");
                    csvLicenseColumns.Add("ProductCode", "Product Code");
                    csvLicenseColumns.Add("LicenseQuantity", "License Quantity");
                    csvLicenseColumns.Add("IsLocal", "Is Single-user");
                    csvLicenseColumns.Add("MaintenancePeriodEnd", "Maintenance End");
                    csvLicenseColumns.Add("ExpirationTime", "Expiration Date");
                    csvLicenseColumns.Add("UsagePeriod", "Usage Period");
                    csvLicenseColumns.Add("LingerTime", "Linger Time");
                    csvLicenseColumns.Add("CurrentContainer", "Current CmContainer");
                    csvLicenseColumns.Add("IsBorrowable", "Is Borrowable");
                    csvLicenseColumns.Add("IsBorrowed", "Is Borrowed");
                    csvLicenseColumns.Add("MaxBorrowDuration", "Max Borrow Period");
                    csvLicenseColumns.Add("UnitCounter", "Unit Counter");
                    csvLicenseColumns.Add("UsagePeriodStartTime", "Usage Period Start");
                    csvLicenseColumns.Add("UsagePeriodEndTime", "Usage Period End");
                }

                return csvLicenseColumns;
            }
        }

        /// <summary>
        /// Tries to parse the specified XML file and to validate it according to the given XSD schema.
        /// </summary>
        /// <param name="reportFilePath">The XML report file path.</param>
        /// <param name="schemaContent">The string with XSD schema content.</param>
        /// <param name="errorMessage">[Out] This parameter may contain an error message after the method execution.</param>
        /// <returns>A bool that indicates success or not.</returns>
        private static bool IsSupportedReport(string reportFilePath, string schemaContent, out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                // A missing file returns false with an empty error message, which callers cannot
                // tell apart from a file that has no readable errors.
                if (!File.Exists(reportFilePath))
                {
                    return false;
                }

                Services.XMLValidator validator = new Services.XMLValidator(File.ReadAllText(reportFilePath), schemaContent);
                if (validator.HasErrors)
                {
                    errorMessage = validator.GetErrorText(reportFilePath);
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any exception during reading or validation is logged and reported as an
                // unsupported file rather than passed on.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "IsSupportedReport");
                return false;
            }
        }

        /// <summary>
        /// Works as a friend of method <see cref="ExtensionMethods.SaveToCsvFile(Licensing.Report.Licenses.LicenseReport, String, out Exception)"/>.
        /// Additionally adds some other information to the headline of the generated file.
        /// </summary>
        /// <param name="licenses">A list of license entries that should be contained in the generated report.</param>
        /// <returns>The generated report representation or <c>null</c> if an error occurred while trying to
        /// generate the report.</returns>
        private static Licenses.LicenseReport GenerateLicenseReport(List<CmLicenseEntry> licenses)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GenerateLicenseReport");

            Licenses.LicenseReport report = null;

            try
            {
                // Create a new report and initialize its attributes themselves.
                report = new Licenses.LicenseReport();
                // Report time is stored in UTC, while HostName and User come from the machine and
                // account running the generator.
                report.Date = DateTime.UtcNow;
                report.FirmCode = Constants.FirmCode.ToString();
                report.HostName = Dns.GetHostName();
                report.User = Environment.UserName;
                report.SchemaVersion = Licenses.SchemaVersion.Item11;
                report.Licenses = new List<Licenses.LicenseReportLicense>();

                foreach (CmLicenseEntry currentLicense in licenses)
                {
                    try
                    {
                        Licenses.LicenseReportLicense reportLicense = new Licenses.LicenseReportLicense();
                        // set the optional report license attributes

                        // ActivationTime
                        reportLicense.ActivationTimeSpecified = currentLicense.ActivationTimeDefined;
                        
                        if (currentLicense.ActivationTimeDefined)
                        {
                            reportLicense.ActivationTime = currentLicense.ActivationTime;
                        }

                        // ComponentIdentifier (compulsory)
                        reportLicense.ComponentIdentifier = currentLicense.ComponentIdentifier;

                        // CurrentContainer
                        Licenses.Container container = new Licenses.Container();
                        container.Serial = currentLicense.Container.SerialNumber;
                        container.HostName = currentLicense.Container.ServerName;
                        reportLicense.CurrentContainer = container;

                        // ExpirationTime
                        reportLicense.ExpirationTimeSpecified = currentLicense.ExpirationTimeDefined;
                        
                        if (currentLicense.ExpirationTimeDefined)
                        {
                            // Dates are converted to UTC so the report is independent of the local
                            // time zone of the machine that generated it.
                            reportLicense.ExpirationTime = currentLicense.ExpirationTime.ToUniversalTime();
                        }

                        // FeatureMap
                        reportLicense.FeatureMapSpecified = currentLicense.FeatureMapDefined;
                        
                        if (currentLicense.FeatureMapDefined)
                        {
                            reportLicense.FeatureMap = currentLicense.FeatureMap;
                        }

                        // IsLocal (optional)
                        reportLicense.IsLocal = currentLicense.IsLocalLicense;
                        // IsLocal is always written for license reports, while in ticket reports
                        // it is only written when the source value is not null.
                        reportLicense.IsLocalSpecified = true;

                        // LicenseIdentifier
                        reportLicense.LicenseIdentifier = currentLicense.LicenseIdentifier;
                        
                        // LicenseQuantity (compulsory)
                        reportLicense.LicenseQuantity = currentLicense.LicenseQuantity.ToString();

                        // LingerTime (compulsory)
                        reportLicense.LingerTime = currentLicense.LingerTime.ToString();

                        // MaintenancePeriodStart
                        reportLicense.MaintenancePeriodStartSpecified = currentLicense.MaintenancePeriodDefined;
                        
                        // Start and end of the maintenance period share the single
                        // MaintenancePeriodDefined flag, so both are either written together or
                        // both omitted.
                        if (currentLicense.MaintenancePeriodDefined)
                        {
                            reportLicense.MaintenancePeriodStart = currentLicense.MaintenancePeriodStart.ToUniversalTime();
                        }

                        // MaintenancePeriodEnd (optional)
                        reportLicense.MaintenancePeriodEndSpecified = currentLicense.MaintenancePeriodDefined;
                        
                        if (currentLicense.MaintenancePeriodDefined)
                        {
                            reportLicense.MaintenancePeriodEnd = currentLicense.MaintenancePeriodEnd.ToUniversalTime();
                        }

                        // Name (compulsory)
                        reportLicense.Name = (currentLicense.TextDefined) ? currentLicense.Text : string.Empty;

                        // ProductCode (compulsory)
                        reportLicense.ProductCode = currentLicense.ProductCode.ToString();

                        // TicketID
                        reportLicense.TicketID = currentLicense.TicketId;

                        // Type (compulsory)
                        reportLicense.Type = currentLicense.Type.ToString();

                        // UsagePeriodEndTime (optional)
                        reportLicense.UsagePeriodEndTimeSpecified = currentLicense.UsagePeriodEndTimeDefined;
                        
                        if (currentLicense.UsagePeriodEndTimeDefined)
                        {
                            reportLicense.UsagePeriodEndTime = currentLicense.UsagePeriodEndTime.ToUniversalTime();
                        }

                        // UsagePeriodStartTime
                        reportLicense.UsagePeriodStartTimeSpecified = currentLicense.UsagePeriodStartTimeDefined;
                        
                        if (currentLicense.UsagePeriodStartTimeDefined)
                        {
                            reportLicense.UsagePeriodStartTime = currentLicense.UsagePeriodStartTime.ToUniversalTime();
                        }

                        // IsBorrowable (compulsory)
                        reportLicense.IsBorrowableSpecified = true;
                        reportLicense.IsBorrowable = currentLicense.IsBorrowServer;

                        // IsBorrowed (compulsory)
                        reportLicense.IsBorrowedSpecified = true;
                        reportLicense.IsBorrowed = currentLicense.IsBorrowClient;

                        // BorrowInfo is only created for borrowed licenses; its ExpirationTime is
                        // copied without ToUniversalTime, unlike the license dates above.
                        if (currentLicense.IsBorrowClient)
                        {
                            // BorrowInfo
                            reportLicense.BorrowInfo = new Licenses.LicenseReportLicenseBorrowInfo();
                            // BorrowID
                            reportLicense.BorrowInfo.BorrowID = currentLicense.TransferId;
                            // SourceContainer
                            reportLicense.BorrowInfo.SourceContainer = currentLicense.BorrowSourceCmContainer;
                            // ExpirationTime
                            reportLicense.BorrowInfo.ExpirationTimeSpecified = true;
                            reportLicense.BorrowInfo.ExpirationTime = currentLicense.BorrowExpirationTime;
                            // Expired
                            reportLicense.BorrowInfo.ExpiredSpecified = true;
                            reportLicense.BorrowInfo.Expired = currentLicense.BorrowExpired;
                        }
                        else if (currentLicense.IsBorrowServer)
                        {
                            // only for license source containers / borrow servers
                            reportLicense.BorrowedItems = new List<Licenses.LicenseReportLicenseBorrowedItem>();

                            // Each borrowed item's times are copied unconverted and
                            // ExpirationTimeSpecified is always set, so every item carries an
                            // expiration attribute.
                            foreach (CmBorrowedLicenseInfo borrowedLicenseInfo in currentLicense.BorrowedItemsInfo)
                            {
                                Licenses.LicenseReportLicenseBorrowedItem borrowedItem = new Licenses.LicenseReportLicenseBorrowedItem();
                                // BorrowID
                                borrowedItem.BorrowID = borrowedLicenseInfo.TransferId;
                                // BorrowTime
                                borrowedItem.BorrowTime = borrowedLicenseInfo.BorrowDateTime;
                                // ExpirationTime
                                borrowedItem.ExpirationTime = borrowedLicenseInfo.ExpirationDateTime;
                                borrowedItem.ExpirationTimeSpecified = true;
                                // Container
                                borrowedItem.Container = borrowedLicenseInfo.ContainerSerial;
                                reportLicense.BorrowedItems.Add(borrowedItem);
                            }
                        }

                        report.Licenses.Add(reportLicense);
                    }
                    catch (Exception ex)
                    {
                        // A failing entry is logged and skipped so one bad license does not stop
                        // the whole report; the report then silently holds fewer licenses than the
                        // input list.
                        SessionManagerLogging.WriteExceptionLogEntry(true, "An error occurred while iterating the CmLicenseEntry entries. The current CmLicenseEntry may not be contained in the report.", ex);
                        SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateLicenseReport");
                    }
                }
            }
            catch (Exception ex)
            {
                // If the outer block fails, the partly filled report is still returned; it is null
                // only when constructing it failed.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateLicenseReport");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "End.", "GenerateLicenseReport");

            return report;
        }

        /// <summary>
        /// Tries to parse the specified license report XML file and to validate it according to the business rules.
        /// </summary>
        /// <param name="reportFilePath">The report XML file path.</param>
        /// <param name="errorMessage">[Out] This parameter may contain an error message after the method execution.</param>
        /// <returns>A bool that indicates success or not.</returns>
        private static bool IsLicenseXmlReport(string reportFilePath, out string errorMessage)
        {
            return IsSupportedReport(reportFilePath, SessionManager.Licensing.Properties.Resources.LicenseReport, out errorMessage);
        }

        /// <summary>
        /// Tries to parse the specified ticket report XML file and to validate it according to the business rules.
        /// </summary>
        /// <param name="reportFilePath">The report XML file path.</param>
        /// <param name="errorMessage">[Out] This parameter may contain an error message after the method execution.</param>
        /// <returns>A bool that indicates success or not.</returns>
        private static bool IsTicketXmlReport(string reportFilePath, out string errorMessage)
        {
            return IsSupportedReport(reportFilePath, SessionManager.Licensing.Properties.Resources.TicketReport, out errorMessage);
        }

        /// <summary>
        /// Generates a report of the specified licenses and writes it to the specified file.
        /// </summary>
        /// <param name="licenses">A list of license entries that should be contained in the generated report.</param>
        /// <param name="targetFilePath">Path of the file to which the report should be written.</param>
        /// <exception cref="Exception">It is thrown by method
        /// <see cref="LicenseReport.SaveToFile(string, out Exception)"/> and
        /// <see cref="ExtensionMethods.SaveToCsvFile(Licensing.Report.Licenses.LicenseReport, String, out Exception)"/>
        /// if an error occurred while reading the report.</exception>
        internal static void GenerateLicenseReport(List<CmLicenseEntry> licenses, string targetFilePath)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GenerateLicenseReport");

                // The private overload may return null, in which case the save call below throws a
                // NullReferenceException, which is logged and rethrown by the outer catch.
                Licenses.LicenseReport report = GenerateLicenseReport(licenses);

                bool success = false;
                Exception exception;
                // The format is chosen by file extension alone, compared case-insensitively, so
                // "REPORT.CSV" is written as CSV and every other extension as XML.
                bool isCsv = targetFilePath.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase);
                if (isCsv)
                {
                    success = report.SaveToCsvFile(targetFilePath, out exception);
                }
                else
                {
                    success = report.SaveToFile(targetFilePath, out exception);
                }

                if (!success)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), "An error occurred while trying to write the generated report to the file '" + targetFilePath + "'.", "GenerateLicenseReport");

                    // A failed save with no exception object returns without throwing, so the
                    // caller cannot distinguish it from success except through the log.
                    if (exception != null)
                    {
                        throw exception;
                    }
                }

                // additional report validation
                string errorMessage;

                // Only XML output is checked against the schema; a schema failure is logged but
                // not thrown, so the written file stays in place.
                if ((success) && (!isCsv) && (!IsLicenseXmlReport(targetFilePath, out errorMessage)))
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), "The generated report file '" + targetFilePath + "' is not valid. This error occurred: '" + errorMessage + "'.", "GenerateLicenseReport");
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
        /// Generates a license report of the specified licenses and returns its root element as string.
        /// </summary>
        /// <param name="licenses">A list of license entries that should be contained in the generated report.</param>
        /// <returns>The root element of the generated report or an empty string if it could not be generated.</returns>
        internal static string GenerateLicenseReportRootElement(List<CmLicenseEntry> licenses)
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GenerateLicenseReportRootElement");

            string rootElementString = string.Empty;

            try
            {
                // Create a license report of the license entries in the tickets.
                Licenses.LicenseReport report = GenerateLicenseReport(licenses);

                // Create the root element of the generated report as string.
                if (report != null)
                {
                    // The serialized string is parsed again so only the root element is returned,
                    // without the XML declaration that Serialize emits.
                    XDocument licenseReport = XDocument.Parse(report.Serialize());
                    if (licenseReport.Root != null)
                    {
                        rootElementString = licenseReport.Root.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateLicenseReportRootElement");
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "End.", "GenerateLicenseReportRootElement");

            // An empty string means the report could not be generated or serialized; callers must
            // test for it instead of for null.
            return rootElementString;
        }

        /// <summary>
        /// Generates a report of the specified tickets and writes it to the specified file.
        /// </summary>
        /// <param name="tickets">A list of tickets that should be contained in the generated report.</param>
        /// <param name="targetFilePath">Path of the file to which the report should be written.</param>
        /// <exception cref="Exception">It is thrown by method
        /// <see cref="Tickets.TicketReport.SaveToFile(string, out Exception)"/> and
        /// <see cref="ExtensionMethods.SaveToCsvFile(Report.Tickets.TicketReport, String, out Exception)"/>
        /// if an error occurred while writing the report.</exception>
        internal static void GenerateTicketReport(List<CmTicket> tickets, string targetFilePath)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GenerateTicketReport");

                Tickets.TicketReport report = new Tickets.TicketReport();
                // set the optional report attributes
                report.Date = DateTime.UtcNow;
                report.FirmCode = Constants.FirmCode.ToString();
                report.HostName = Dns.GetHostName();
                report.User = Environment.UserName;
                report.SchemaVersion = Tickets.SchemaVersion.Item11;
                report.Description = string.Empty;

                report.Tickets = new List<Tickets.TicketReportTicket>();

                // A null or empty ticket list still produces a report file with an empty Tickets
                // list.
                if (tickets != null && tickets.Count > 0)
                {
                    foreach (CmTicket currentTicket in tickets)
                    {
                        try
                        {
                            // create report ticket entry
                            Tickets.TicketReportTicket reportTicket = new Tickets.TicketReportTicket();

                            // save the ticket identifier (compulsory)
                            reportTicket.Identification = currentTicket.Identification;

                            // A creation date that fails to parse is logged and left at
                            // DateTime.MinValue, so the ticket is still added to the report.
                            try
                            {
                                // parse creation date (compulsory)
                                DateTime creationDate = DateTime.Parse(currentTicket.CreationDate);
                                reportTicket.CreationDate = creationDate;
                            }
                            catch (Exception ex)
                            {
                                SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), "An error occurred while trying to create a DateTime object for the creation date of the ticket '" + currentTicket.Identification + "'.", "GenerateTicketReport");
                                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GenerateTicketReport");
                            }

                            CmTicketLicenseEntry mainLicense = currentTicket.MainLicense;
                            // Tickets without a main license are left out of the report, because
                            // the license entry carries all the reported attributes.
                            if (mainLicense != null)
                            {
                                // create report ticket license entry
                                reportTicket.License = new Tickets.TicketReportTicketLicense();
                                // save the license name (compulsory)
                                reportTicket.License.Name = mainLicense.Name;
                                // set if the license is activated
                                reportTicket.License.IsActivated = currentTicket.IsActivated();
                                // set if the license can be activated
                                reportTicket.License.CanBeActivated = currentTicket.AppliesToActivation(false);
                                // set if the license can be deactivated
                                reportTicket.License.CanBeDeactivated = currentTicket.AppliesToDeactivation(false);
                                // set if the license can be updated
                                reportTicket.License.CanBeUpdated = currentTicket.AppliesToUpdate(false);
                                // set if the license has been confirmed
                                reportTicket.License.IsConfirmed = (currentTicket.GetConfirmationState() == ConfirmationState.Confirmed);
                                // IsConfirmed is always specified, so an unconfirmed or unknown
                                // state is written as false rather than omitted.
                                reportTicket.License.IsConfirmedSpecified = true;

                                // save the license attributes

                                // LicenseQuantity (compulsory)
                                if (mainLicense.LicenseQuantity != null)
                                {
                                    reportTicket.License.LicenseQuantity = mainLicense.LicenseQuantity.Value.ToString();
                                }

                                // ProductCode (compulsory)
                                if (mainLicense.ProductCode != null)
                                {
                                    reportTicket.License.ProductCode = mainLicense.ProductCode.Value.ToString();
                                }

                                // IsLocal (optional)
                                if (mainLicense.IsLocalLicense != null)
                                {
                                    reportTicket.License.IsLocal = mainLicense.IsLocalLicense.Value;
                                    reportTicket.License.IsLocalSpecified = true;
                                }

                                // MaintenancePeriodEnd (optional)
                                if (mainLicense.MaintenanceEnd != null)
                                {
                                    reportTicket.License.MaintenancePeriodEnd = mainLicense.MaintenanceEnd.Value.ToUniversalTime();
                                    reportTicket.License.MaintenancePeriodEndSpecified = true;
                                }

                                // ExpirationTime (optional)
                                if (mainLicense.ExpirationDate != null)
                                {
                                    reportTicket.License.ExpirationTime = mainLicense.ExpirationDate.Value.ToUniversalTime();
                                    reportTicket.License.ExpirationTimeSpecified = true;
                                }

                                // LingerTime (compulsory)
                                if (mainLicense.LingerTime != null)
                                {
                                    reportTicket.License.LingerTime = mainLicense.LingerTime.Value.ToString();
                                }

                                // UsagePeriod (compulsory)
                                if (mainLicense.UsagePeriod != null)
                                {
                                    reportTicket.License.UsagePeriod = mainLicense.UsagePeriod.Value.ToString();
                                }

                                // ComponentIdentifier (compulsory)
                                reportTicket.License.LicenseIdentifier = mainLicense.ComponentIdentifier;

                                // CurrentContainer (optional)
                                string currentContainerSerial = currentTicket.GetCurrentContainerSerial();
                                // Container elements are only created when a serial exists, so an
                                // empty serial never produces an empty Container element.
                                if (!string.IsNullOrEmpty(currentContainerSerial))
                                {
                                    reportTicket.License.CurrentContainer = new Tickets.Container();
                                    reportTicket.License.CurrentContainer.Serial = currentContainerSerial;
                                }

                                // RecentContainer (optional)
                                string recentContainerSerial = currentTicket.GetRecentContainerSerial();
                                if (!string.IsNullOrEmpty(recentContainerSerial))
                                {
                                    reportTicket.License.RecentContainer = new Tickets.Container();
                                    reportTicket.License.RecentContainer.Serial = recentContainerSerial;
                                }

                                report.Tickets.Add(reportTicket);
                            }
                            else
                            {
                                SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), "Ticket '" + currentTicket.Identification + "' could not be added to report.", "GenerateTicketReport");
                            }
                        }
                        catch (Exception ex)
                        {
                            // The per-ticket catch keeps one failing ticket from aborting the
                            // report; that ticket is then missing from the output.
                            SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, "Ticket '" + currentTicket.Identification + "' could not be added to report.", ex, "GenerateTicketReport");
                        }
                    }
                }

                bool success = false;
                Exception exception;
                bool isCsv = targetFilePath.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase);
                if (isCsv)
                {
                    success = report.SaveToCsvFile(targetFilePath, out exception);
                }
                else
                {
                    success = report.SaveToFile(targetFilePath, out exception);
                }

                if (!success)
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), "An error occurred while trying to write the generated report to the file '" + targetFilePath + "'.", "GenerateTicketReport");

                    if (exception != null)
                    {
                        throw exception;
                    }
                }

                // additional report validation
                string errorMessage;

                if ((success) && (!isCsv) && (!IsTicketXmlReport(targetFilePath, out errorMessage)))
                {
                    SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), "The generated report file '" + targetFilePath + "' is not valid. This error occurred: '" + errorMessage + "'.", "GenerateTicketReport");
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
        /// Gets the tickets from a report (ticket report/CSV or license report).
        /// </summary>
        /// <param name="reportFilePath">The report file path.</param>
        /// <param name="tickets">[out] The extracted tickets.</param>
        /// <param name="errorInfo">[out] The error message that may occur during execution.</param>
        /// <returns>A <see cref="bool"/> indicating whether the method has successfully been executed.</returns>
        /// <exception cref="Exception">It may be thrown by method
        /// <see cref="LicenseReport.LoadFromFile(string, out Exception)"/> or
        /// <see cref="TicketReport.LoadFromFile(string, out Exception)"/> or
        /// <see cref="ExtensionMethods.LoadFromCsvFile(System.IO.FileInfo, out List{string}, out string)"/>
        /// if an error occurred while reading the report.</exception>
        internal static bool GetTicketsFromReport(string reportFilePath, out List<string> tickets, out string errorInfo)
        {
            bool success = false;
            errorInfo = string.Empty;
            tickets = new List<string>();

            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Start.", "GetTicketsFromReport");
                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "Report file path: " + reportFilePath, "GetTicketsFromReport");

                // CSV files are read without schema validation; the ticket IDs come straight from
                // the CSV loader.
                if (reportFilePath.EndsWith(".csv", StringComparison.InvariantCultureIgnoreCase))
                {
                    success = ExtensionMethods.LoadFromCsvFile(new FileInfo(reportFilePath), out tickets, out errorInfo);
                }
                else
                {
                    // it must be XML
                    string ticketReportErrorMessage;

                    // The ticket schema is tried first; the license schema is only tried when the
                    // ticket check fails, and both error messages are logged if neither matches.
                    if (IsTicketXmlReport(reportFilePath, out ticketReportErrorMessage))
                    {
                        // A report that passed validation but deserializes to null leaves success
                        // false and the ticket list empty.
                        Tickets.TicketReport ticketReport = Tickets.TicketReport.LoadFromFile(reportFilePath);

                        if (ticketReport != null)
                        {
                            success = true;

                            if (ticketReport.Tickets != null)
                            {
                                foreach (Tickets.TicketReportTicket ticketReportEntry in ticketReport.Tickets)
                                {
                                    tickets.Add(ticketReportEntry.Identification);
                                }
                            }
                        }
                    }
                    else
                    {
                        string licenseReportErrorMessage;

                        if (IsLicenseXmlReport(reportFilePath, out licenseReportErrorMessage))
                        {
                            Licenses.LicenseReport licenseReport = Licenses.LicenseReport.LoadFromFile(reportFilePath);

                            if (licenseReport != null)
                            {
                                success = true;

                                if (licenseReport.Licenses != null)
                                {
                                    foreach (Licenses.LicenseReportLicense licenseReportEntry in licenseReport.Licenses)
                                    {
                                        // License entries without a ticket ID are skipped, so the
                                        // list may be shorter than the number of licenses, and
                                        // duplicate IDs are kept.
                                        if (!string.IsNullOrEmpty(licenseReportEntry.TicketID))
                                        {
                                            tickets.Add(licenseReportEntry.TicketID);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            SessionManagerLogging.WriteErrorLogEntry(typeof(ReportAccess), "The file '" + reportFilePath + "' is no supported file. This errors occurred: '" + ticketReportErrorMessage + "', '" + licenseReportErrorMessage + "'", "GetTicketsFromReport");
                        }
                    }                    
                }

                SessionManagerLogging.WriteInfoLogEntry(typeof(ReportAccess), "End.", "GetTicketsFromReport");
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(ReportAccess), true, ex, "GetTicketsFromReport");
                throw;
            }

            // The return value is false for an unsupported or unreadable file even when no
            // exception was thrown; exceptions are logged and rethrown.
            return success;
        }
    }
}
