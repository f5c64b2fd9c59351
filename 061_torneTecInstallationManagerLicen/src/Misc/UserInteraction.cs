/*
 * Wraps the WPF dialogs that the licensing code needs: message boxes, open and save file pickers,
 * and report export and import. Every message box call resolves an IUserInteraction from Prism's
 * ContainerLocator at call time and forwards its arguments, so the container must be set up before
 * any of these run. File pickers hand back the chosen path through an out parameter, plus a bool
 * that is true only when the dialog returned true. Each method catches all exceptions and logs
 * them through SessionManagerLogging; message box methods then return OK, browse methods return
 * false, and the report methods show an error box instead of rethrowing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Microsoft.Win32;
using Prism.Ioc;
using torneTec.InstallationManager.Interfaces;
using torneTec.InstallationManager.Licensing.Properties;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;
using torneTec.SessionManager.Licensing.Gateway;
using torneTec.SessionManager.Licensing.Report;

namespace torneTec.InstallationManager.Licensing.Misc
{
    internal static class UserInteraction
    {
        /// <summary>
        /// Builds the text through CallResult.GenerateMessageString from the call result and the
        /// optional leading text, then shows it with caption "Error" and an error icon when isError
        /// is true, otherwise with "Info" and an information icon.
        /// </summary>
        internal static MessageBoxResult ShowMessageToUser(bool isError, CallResult callResult, MessageBoxButton buttonsToBeDisplayed, string firstPartOfMessage = "", bool onlyDisplayFirstPartOfMessage = false)
        {
            try
            {
                var caption = isError ? "Error" : "Info";

                var icon = isError ? MessageBoxImage.Error : MessageBoxImage.Information;

                var message = CallResult.GenerateMessageString(callResult, firstPartOfMessage, onlyDisplayFirstPartOfMessage);

                var userInteraction = ContainerLocator.Current.Resolve<IUserInteraction>();

                return userInteraction.ShowMessageBox(message, caption, buttonsToBeDisplayed, icon);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(ShowMessageToUser));
            }

            // Reached only after a caught exception; a caller that offered Yes/No gets OK here,
            // which matches neither of its choices.
            return MessageBoxResult.OK;
        }
        
        /// <summary>
        /// Each ShowMessageBox overload resolves the service afresh and forwards to the
        /// IUserInteraction overload with the same parameters; nothing is cached between calls.
        /// </summary>
        internal static System.Windows.MessageBoxResult ShowMessageBox(string message)
        {
            try
            {
                var userInteraction = ContainerLocator.Current.Resolve<IUserInteraction>();

                return userInteraction.ShowMessageBox(message);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(ShowMessageBox));
            }

            return MessageBoxResult.OK;
        }
        
        internal static System.Windows.MessageBoxResult ShowMessageBox(string message, string caption)
        {
            try
            {
                var userInteraction = ContainerLocator.Current.Resolve<IUserInteraction>();

                return userInteraction.ShowMessageBox(message, caption);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(ShowMessageBox));
            }

            return MessageBoxResult.OK;
        }
        
        internal static System.Windows.MessageBoxResult ShowMessageBox(string message, string caption, System.Windows.MessageBoxButton buttons)
        {
            try
            {
                var userInteraction = ContainerLocator.Current.Resolve<IUserInteraction>();

                return userInteraction.ShowMessageBox(message, caption, buttons);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(ShowMessageBox));
            }

            return MessageBoxResult.OK;
        }
        
        internal static System.Windows.MessageBoxResult ShowMessageBox(string message, string caption, System.Windows.MessageBoxButton buttons, System.Windows.MessageBoxImage icon)
        {
            try
            {
                var userInteraction = ContainerLocator.Current.Resolve<IUserInteraction>();

                return userInteraction.ShowMessageBox(message, caption, buttons, icon);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(ShowMessageBox));
            }

            return MessageBoxResult.OK;
        }
        
        /// <summary>
        /// The only overload that passes a preselected default button on to the service.
        /// </summary>
        internal static System.Windows.MessageBoxResult ShowMessageBox(string message, string caption, System.Windows.MessageBoxButton buttons, System.Windows.MessageBoxImage icon, System.Windows.MessageBoxResult defaultButton)
        {
            try
            {
                var userInteraction = ContainerLocator.Current.Resolve<IUserInteraction>();

                return userInteraction.ShowMessageBox(message, caption, buttons, icon, defaultButton);
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(ShowMessageBox));
            }

            return MessageBoxResult.OK;
        }

        /// <summary>
        /// Open dialog for context files; includeDsCmRaC widens the filter to the DsCmRaC extension
        /// as well. contextFilePath is set to empty first, so it holds a defined value when the
        /// dialog is cancelled or throws, and it only receives the chosen name when ShowDialog
        /// returns true (false and null both count as no choice).
        /// </summary>
        internal static bool BrowseContextFile(out string contextFilePath, bool includeDsCmRaC = false)
        {
            var returnValue = false;
            
            contextFilePath = string.Empty;

            var filter = includeDsCmRaC
                             ? "Context File (*.TeldevelCmRaC, *.DsCmRaC)|*.TeldevelCmRaC;*DsCmRaC"
                             : "TeldevelCmRaC files (*.TeldevelCmRaC)|*.TeldevelCmRaC";
            try
            {
                // RestoreDirectory makes the dialog restore the process's current directory before
                // closing, so browsing does not change how relative paths resolve elsewhere.
                var openFileDialog = new OpenFileDialog { Filter = filter, RestoreDirectory = true, Title = Resources.BrowseContextFile };
                if (openFileDialog.ShowDialog() == true)
                { 
                    contextFilePath = openFileDialog.FileName;

                    returnValue = true;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(BrowseContextFile));
            }

            return returnValue;
        }

        /// <summary>
        /// Save dialog for an update file. When a context file path is given and that file exists,
        /// the dialog opens in the context file's folder and proposes a name derived from it; a
        /// null or empty path, or a missing file, leaves both at the dialog's defaults. Because
        /// contextFilePath is optional, a call with only the out argument binds to this overload
        /// rather than the one taking a proposed name.
        /// </summary>
        internal static bool BrowseUpdateFile(out string updateFilePath, string contextFilePath = null)
        {
            var returnValue = false;
            
            updateFilePath = string.Empty;

            try
            {
                var saveFileDialog = new SaveFileDialog { Filter = "TeldevelCmRaU files (*.TeldevelCmRaU)|*.TeldevelCmRaU", RestoreDirectory = true, Title = Resources.BrowseUpdateFile };

                if (!string.IsNullOrEmpty(contextFilePath))
                {
                    var contextFileInfo = new FileInfo(contextFilePath);
                    
                    if (contextFileInfo.Exists)
                    {
                        // Change initial directory to that one of the context file
                        if (contextFileInfo.DirectoryName != null)
                        {
                            saveFileDialog.InitialDirectory = contextFileInfo.DirectoryName;
                        }

                        // Derive the name of the update file from the context file by exchanging the extension
                        if (contextFileInfo.Name.EndsWith(".TeldevelCmRaC"))
                        {
                            // Replace swaps every occurrence, not only the trailing one; e.g.
                            // "a.TeldevelCmRaC" becomes "a.TeldevelCmRaU".
                            saveFileDialog.FileName = contextFileInfo.Name.Replace(".TeldevelCmRaC", ".TeldevelCmRaU");
                        }
                        else if (contextFileInfo.Name.EndsWith(".DsCmRaC"))
                        {
                            // Same swap for the other context extension, e.g. "ctx.DsCmRaC" is
                            // proposed as "ctx.TeldevelCmRaU". Both checks use EndsWith with its
                            // default culture-sensitive, case-sensitive comparison, so a name
                            // ending in lower-case ".dscmrac" gets no proposal.
                            saveFileDialog.FileName = contextFileInfo.Name.Replace(".DsCmRaC", ".TeldevelCmRaU");
                        }
                    }
                }

                if (saveFileDialog.ShowDialog() == true)
                {
                    updateFilePath = saveFileDialog.FileName;

                    returnValue = true;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(BrowseUpdateFile));
            }

            return returnValue;
        }

        /// <summary>
        /// Variant that proposes a name supplied by the caller instead of deriving one from a
        /// context file; the initial directory is left to the dialog.
        /// </summary>
        internal static bool BrowseUpdateFile(string proposedUpdateFileName, out string updateFilePath)
        {
            var returnValue = false;
            
            updateFilePath = string.Empty;

            try
            {
                var saveFileDialog = new SaveFileDialog
                {
                    Filter = "TeldevelCmRaU files (*.TeldevelCmRaU)|*.TeldevelCmRaU",
                    RestoreDirectory = true,
                    Title = Resources.BrowseUpdateFile,
                    FileName = proposedUpdateFileName
                };
                if (saveFileDialog.ShowDialog() == true)
                {
                    updateFilePath = saveFileDialog.FileName;

                    returnValue = true;
                }
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(BrowseUpdateFile));
            }

            return returnValue;
        }

        /// <summary>
        /// Offers XML and CSV filters and proposes "LicenseReport_" plus the current local time in
        /// the yyyy-MM-dd_HH_mm pattern, then hands the entries and the chosen path to
        /// ReportAccess.GenerateLicenseReport. Cancelling writes nothing but still logs the closing
        /// entry.
        /// </summary>
        internal static void GenerateReport(List<CmLicenseEntry> licenseEntries)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(UserInteraction), "Start.", nameof(GenerateReport));

                var saveFileDialog = new SaveFileDialog { Filter = "xml files (*.xml)|*.xml|csv files (*.csv)|*.csv", RestoreDirectory = true };
                
                var dateTime = DateTime.Now;
                
                var suffix = dateTime.ToString("yyyy-MM-dd_HH_mm"); // need year month day as well as hour min otherwise on finer grain the sorting on windows does not work as intended

                saveFileDialog.FileName = "LicenseReport_" + suffix;
                
                if (saveFileDialog.ShowDialog() == true)
                {
                    ReportAccess.GenerateLicenseReport(licenseEntries, saveFileDialog.FileName);
                }
                
                SessionManagerLogging.WriteInfoLogEntry(typeof(UserInteraction), "End.", nameof(GenerateReport));
            }
            catch (Exception exception)
            {
                // Any failure, including one from ReportAccess, is logged and shown with the
                // exception text but not rethrown, so the caller cannot tell a failed export from
                // a finished one.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(GenerateReport));

                ShowMessageBox("An error occurred while trying to generate a report file. The following message was received: '" + exception.Message + "'", "Could not generate report file", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        
        /// <summary>
        /// Same flow for tickets, with the proposed name built from preferredFileNamePrefix, an
        /// underscore and the timestamp. When serializeTickets is true and a file was chosen, each
        /// ticket's WrappedItem is also saved through JsonGetTicketInformation.Save next to the
        /// report, e.g. a ticket whose Identification is "T1" goes to "T1.xml" in the report's
        /// folder.
        /// </summary>
        internal static void GenerateReport(List<CmTicket> tickets, string preferredFileNamePrefix, bool serializeTickets = false)
        {
            try
            {
                SessionManagerLogging.WriteInfoLogEntry(typeof(UserInteraction), "Start.", nameof(GenerateReport));

                var saveFileDialog = new SaveFileDialog { Filter = "xml files (*.xml)|*.xml|csv files (*.csv)|*.csv", RestoreDirectory = true, FilterIndex = 0 };

                var dateTime = DateTime.Now;
                
                var suffix = dateTime.ToString("yyyy-MM-dd_HH_mm"); // need year month day as well as hour min otherwise on finer grain the sorting on windows does not work as intended
                
                saveFileDialog.FileName = preferredFileNamePrefix + "_" + suffix;

                var fileSelected = saveFileDialog.ShowDialog() == true;

                if (fileSelected)
                {
                    ReportAccess.GenerateTicketReport(tickets, saveFileDialog.FileName);
                }
                
                // Runs only after the report is written, so an exception while saving one ticket
                // leaves the report and the earlier ticket files in place and skips the remaining
                // tickets before the catch block reports it.
                if (serializeTickets && fileSelected)
                {
                    var fileInfo = new FileInfo(saveFileDialog.FileName);
                    // When no directory name can be taken from the chosen path, no ticket files
                    // are written and no message says so.
                    if (fileInfo.DirectoryName != null)
                    {
                        foreach (var ticket in tickets)
                        {
                            // Tickets that share an Identification map to the same file path.
                            var xmlFilePath = Path.Combine(fileInfo.DirectoryName, ticket.Identification + ".xml");
                            
                            JsonGetTicketInformation.Save(ticket.WrappedItem, xmlFilePath);
                        }
                    }
                }
                
                SessionManagerLogging.WriteInfoLogEntry(typeof(UserInteraction), "End.", nameof(GenerateReport));
            }
            catch (Exception exception)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(GenerateReport));

                ShowMessageBox(string.Format(Resources.TicketInfoViewModel_CreateReport_An_error_occurred_while_trying_to_generate_a_report_xml_file__The_following_message_was_received____0__, exception.Message), Resources.TicketInfoViewModel_CreateReport_Could_not_generate_report_file, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Lets the user pick an XML or CSV report and reads ticket identifiers from it through
        /// ReportAccess.GetTicketsFromReport, returning that call's success flag. The list starts
        /// out empty, so a cancelled dialog returns false with a non-null empty list and no
        /// message.
        /// </summary>
        internal static bool GetTicketsFromReport(out List<string> ticketIdentifiers)
        {
            var returnValue = false;
            
            ticketIdentifiers = new List<string>();
            
            try
            {
                // The first entry combines both extensions and is the one preselected, since
                // FilterIndex is left at its default.
                var openFileDialog = new OpenFileDialog { Filter = "Supported files (*.xml, *.csv)|*.xml;*.csv|xml files (*.xml)|*.xml|csv files|*.csv", RestoreDirectory = true };
                if (openFileDialog.ShowDialog() == true)
                {
                    returnValue = ReportAccess.GetTicketsFromReport(openFileDialog.FileName, out ticketIdentifiers, out var errorMessage);

                    if (!returnValue)
                    {
                        var message = string.Format(Resources.TicketInfoViewModel_ImportFromReport_Could_not_get_any_ticket_information_from_the_following_file___0__, openFileDialog.FileName);
                        // A specific error text from ReportAccess replaces the generic one naming
                        // the file; a null or empty text keeps the generic one.
                        if (!string.IsNullOrEmpty(errorMessage))
                        {
                            message = errorMessage;
                        }
     
                        ShowMessageBox(message, Resources.TicketInfoViewModel_ImportFromReport_Error, MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }
            }
            catch (Exception exception)
            {
                // Exceptions, including those from ReportAccess, are logged and shown together
                // with the exception message; returnValue can only have been set to true by a call
                // that then leaves nothing else to throw, so this path returns false.
                SessionManagerLogging.WriteExceptionLogEntry(typeof(UserInteraction), true, exception, nameof(GetTicketsFromReport));
                
                ShowMessageBox(Resources.UserInteraction_GetTicketsFromReport_An_error_occurred + Environment.NewLine + exception.Message, Resources.TicketInfoViewModel_ImportFromReport_Error, MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return returnValue;
        }
    }
}
