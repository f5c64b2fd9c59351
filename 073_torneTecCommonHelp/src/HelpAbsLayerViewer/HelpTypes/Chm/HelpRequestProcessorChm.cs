/*
 * Turns each incoming help request into a call to the HTML Help interop layer. Process checks the
 * file path, parses the command name into a CommandType, and opens a table of contents, a topic or
 * a search tab. When an Open target is missing, it falls back to the help desk CHM in the same
 * folder. The number each open call returns is brought to the foreground and stored in OpenChms,
 * which IsVisible later scans for any window still open. Failures are logged and never rethrown.
 */
using torneTec.Common.Help.Grpc.HandlerToViewer;
using torneTec.Common.Help.HelpAbsLayerHelper;
using static torneTec.Common.Help.HelpAbsLayerHelper.Enums;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace torneTec.Common.Help.HelpAbsLayerViewer.HelpTypes.Chm
{
    internal class HelpRequestProcessorChm
    {
        private const string FilenameTornetecHelpDeskChm = "torneTecHelpDesk.chm";
        /// <summary>
        /// The marker is stripped only for the File.Exists checks, and the unstripped Filepath is
        /// what reaches the viewer. For example, "x.chm&gt;$global_merged_context" is checked as
        /// "x.chm" but opened with the suffix intact.
        /// </summary>
        private const string GlobalMergedContextFlag = ">$global_merged_context";

        private readonly ILogger logger;
        /// <summary>
        /// Holds the integer returned by each successful open request, added without a duplicate
        /// check.
        /// </summary>
        private List<int> OpenChms { get; }

        public HelpRequestProcessorChm(ILogger logger)
        {
            this.logger = logger;
            OpenChms = new List<int>();
        }

        /// <summary>
        /// Every exception ends in the catch and is logged as an error, including an unknown
        /// CommandName from Enum.Parse. The caller therefore never sees a failure.
        /// </summary>
        internal void Process(HelpRequest helpRequest)
        {
            try
            {
                // Safeguards:
                if (string.IsNullOrWhiteSpace(helpRequest.Filepath))
                {
                    // An empty path stops the request before the command is parsed, so even a
                    // Close request needs a non-empty Filepath.
                    logger.Log("helpRequest.FilePath must not be null or empty", MessageType.Error);
                    return;
                }

                if (string.IsNullOrWhiteSpace(helpRequest.DocId))
                {
                    // A missing DocId is only noted. Open then falls through to the branches that
                    // show contents or open without a topic.
                    logger.Log("helpRequest.DocId is empty", MessageType.Debug);
                }

                // Empty search text and a missing DocId are allowed; the branches below handle them.
                if (string.IsNullOrWhiteSpace(helpRequest.SearchText))
                {
                    logger.Log("helpRequest.SearchText is empty", MessageType.Debug);
                }

                // Normal procedure:
                var filePathWithoutContextFlag = helpRequest.Filepath.Replace(GlobalMergedContextFlag, string.Empty);
                var filePath = helpRequest.Filepath;
                var docId = helpRequest.DocId;
                var searchText = helpRequest.SearchText;
                var shownavigator = helpRequest.ShowNavigator;

                // Enum.Parse is case-sensitive here, so a name that matches no CommandType member
                // throws ArgumentException, which the outer catch logs.
                switch ((CommandType)Enum.Parse(typeof(CommandType), helpRequest.CommandName))
                {
                    case CommandType.Open:
                        // CHM does not exist on filesystem.
                        if (string.IsNullOrEmpty(helpRequest.Filepath) || !File.Exists(filePathWithoutContextFlag))
                        {
                            // all else fails, open HelpDesk root file (contents tab)
                            logger.Log("No file at: '" + filePathWithoutContextFlag + "'. Opening torneTecHelpDesk.chm", MessageType.Warning);
                            // The fallback folder comes from the unstripped path. For example,
                            // "C:\Help\Online\a.chm" gives "C:\Help\Online\torneTecHelpDesk.chm".
                            var folderPath = Path.GetDirectoryName(filePath);
                            if (string.IsNullOrEmpty(folderPath))
                            {
                                logger.Log("Unable to read folder for CHM files.", MessageType.Debug);
                                return;
                            }

                            filePath = Path.Combine(folderPath, FilenameTornetecHelpDeskChm);
                            // if even the HelpDesk chm fails, then there's a big problem...
                            if (string.IsNullOrEmpty(helpRequest.Filepath) || !File.Exists(filePath))
                            {
                                // The logged path is the originally requested one, not the
                                // fallback file that was also missing.
                                logger.Log("No file at: '" + filePathWithoutContextFlag + "'.", MessageType.Error);
                                return;
                            }

                            var openedChmRoot = HtmlHelpApiInterop.HtmlHelp_DisplayTOC(IntPtr.Zero, filePath);
                            // The integer returned by the open call is wrapped in an IntPtr and
                            // passed on to bring that viewer in front before it is recorded.
                            HtmlHelpApiInterop.PutWindowToForeground(new IntPtr(openedChmRoot));
                            OpenChms.Add(openedChmRoot);
                            logger.Log($"Added opened CHM: {openedChmRoot}", MessageType.Debug);
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(docId))
                            {
                                // With a DocId, the navigator flag only chooses between the
                                // default overload of HtmlHelp_OpenTopic and the one given an
                                // explicit false.
                                if (shownavigator)
                                {
                                    logger.Log("Opening: '" + filePath + "'. With path, topic ID, nav=true.", MessageType.Debug);
                                    var openedChmWithTopic = HtmlHelpApiInterop.HtmlHelp_OpenTopic(IntPtr.Zero, filePath, docId);
                                    HtmlHelpApiInterop.PutWindowToForeground(new IntPtr(openedChmWithTopic));
                                    OpenChms.Add(openedChmWithTopic);
                                    logger.Log($"Added opened CHM: {openedChmWithTopic}", MessageType.Debug);
                                }
                                else
                                {
                                    logger.Log("Opening: '" + filePath + "'. With path, topic ID, nav=false.", MessageType.Debug);
                                    var openedChmWithTopic = HtmlHelpApiInterop.HtmlHelp_OpenTopic(IntPtr.Zero, filePath, docId, false);
                                    HtmlHelpApiInterop.PutWindowToForeground(new IntPtr(openedChmWithTopic));
                                    OpenChms.Add(openedChmWithTopic);
                                    logger.Log($"Added opened CHM: {openedChmWithTopic}", MessageType.Debug);
                                }
                            }
                            else
                            {
                                // Without a DocId, nav=true shows the table of contents. Nav=false
                                // instead opens the file through OpenTopic with no topic and
                                // navigation off.
                                if (shownavigator)
                                {
                                    logger.Log("Opening: '" + filePath + "'. With path, NO topic ID, nav=true.", MessageType.Debug);
                                    var openedChmWithoutTopic = HtmlHelpApiInterop.HtmlHelp_DisplayTOC(IntPtr.Zero, filePath);
                                    HtmlHelpApiInterop.PutWindowToForeground(new IntPtr(openedChmWithoutTopic));
                                    OpenChms.Add(openedChmWithoutTopic);
                                    logger.Log($"Added opened CHM: {openedChmWithoutTopic}", MessageType.Debug);
                                }
                                else
                                {
                                    logger.Log("Opening: '" + filePath + "'. With path, NO topic ID, nav=false.", MessageType.Debug);
                                    var openedChmWithoutTopic = HtmlHelpApiInterop.HtmlHelp_OpenTopic(IntPtr.Zero, filePath, false);
                                    HtmlHelpApiInterop.PutWindowToForeground(new IntPtr(openedChmWithoutTopic));
                                    OpenChms.Add(openedChmWithoutTopic);
                                    logger.Log($"Added opened CHM: {openedChmWithoutTopic}", MessageType.Debug);
                                }
                            }
                        }

                        break;

                    case CommandType.Search:
                        // Unlike Open, Search has no fallback to the help desk CHM. A missing file
                        // ends the request with an error log.
                        if (string.IsNullOrEmpty(helpRequest.Filepath) || !File.Exists(filePathWithoutContextFlag))
                        {
                            logger.Log("No file at: '" + filePathWithoutContextFlag + "'", MessageType.Error);
                            return;
                        }
                        else
                        {
                            // Empty search text still opens the search tab, passing an empty
                            // query.
                            if (string.IsNullOrEmpty(searchText))
                            {
                                logger.Log("Opening search: '" + filePath + "'. With path, NO search text, nav=false.", MessageType.Debug);
                                var openedChmSearchText = HtmlHelpApiInterop.HtmlHelp_DisplaySearch(IntPtr.Zero, filePath, string.Empty);
                                HtmlHelpApiInterop.PutWindowToForeground(new IntPtr(openedChmSearchText));
                                OpenChms.Add(openedChmSearchText);
                                logger.Log($"Added opened CHM: {openedChmSearchText}", MessageType.Debug);
                            }
                            else
                            {
                                logger.Log($"Opening search: '{filePath}'. With path, with search text = '{searchText}', nav=false.", MessageType.Debug);
                                var openedChmWithSearchText = HtmlHelpApiInterop.HtmlHelp_DisplaySearch(IntPtr.Zero, filePath, searchText);
                                HtmlHelpApiInterop.PutWindowToForeground(new IntPtr(openedChmWithSearchText));
                                OpenChms.Add(openedChmWithSearchText);
                                logger.Log("Added opened CHM: " + openedChmWithSearchText, MessageType.Debug);
                            }
                        }

                        break;

                    case CommandType.Close:
                        logger.Log("Closing", MessageType.Debug);
                        // The close-all call returns a single integer. Remove then drops only the
                        // first list entry equal to it, and an unmatched value leaves the list
                        // unchanged.
                        var closedChm = HtmlHelpApiInterop.HtmlHelp_CloseAll();
                        logger.Log($"Removed open CHM: {closedChm}", MessageType.Debug);
                        OpenChms.Remove(closedChm);
                        break;

                    // Media requests are accepted and do nothing, with no log entry.
                    case CommandType.Media:
                        // not supported with simple, in-viewport CHM.
                        break;
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }
        }

        /// <summary>
        /// Checks whether the viewer is visible or not.
        /// </summary>
        /// <returns>True if viewer is visible, False otherwise.</returns>
        internal bool IsVisible()
        {
            try
            {
                // IsWindowOpen is called on each stored number until one returns true. An empty
                // list gives false, and an exception is logged and also yields false.
                if (OpenChms.Any(HtmlHelpApiInterop.IsWindowOpen))
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                logger.Log(ex, MessageType.Error);
            }

            return false;
        }
    }
}
