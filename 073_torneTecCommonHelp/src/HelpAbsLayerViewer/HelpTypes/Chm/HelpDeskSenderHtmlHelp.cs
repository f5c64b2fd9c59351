using System;
using System.Diagnostics;
using System.IO;

namespace torneTec.Common.Help.HelpAbsLayerViewer.HelpTypes.Chm
{
    /// <summary>
    /// Class to handle CHM HelpDesk instances (HelpSpecific &amp; Shared).
    /// </summary>
    public class HelpDeskSenderHtmlHelp : IHelpDesk
    {
        #region Fields

        /// <summary>
        /// Shared by every instance: the last Initialize call decides tracing, the trace file and
        /// the identifier for all of them.
        /// </summary>
        private static bool tracingEnabled;
        private static TextWriterTraceListener? traceListener;
        private static string? senderIdentifier;

        /// <summary>
        /// Set once by the constructor; Initialize checks that it exists before any other path is
        /// built from it.
        /// </summary>
        private readonly string pathToHelpDesk;
        /// <summary>
        /// Stays null until Initialize succeeds past the directory check; while it is null,
        /// GetPathToChm returns an empty string instead of throwing.
        /// </summary>
        private string? pathToChmDirectory;
        private string? pathToTornetecHelpDeskExe;
        /// <summary>
        /// Stays null until Initialize has confirmed the file exists; Open() and Search() quietly
        /// do nothing while it is null.
        /// </summary>
        private string? pathToTornetecHelpDeskChm;

        #endregion
        #region Constructor

        /// <summary>
        /// Constructor initializes a new instance of the <see cref="HelpDeskSenderHtmlHelp"/> class.
        /// </summary>
        /// <param name="pathToHelpDesk">Path to the Help Desk directory, from which the help desk app is running.</param>
        public HelpDeskSenderHtmlHelp(string pathToHelpDesk)
        {
            this.pathToHelpDesk = pathToHelpDesk;
        }

        #endregion
        #region Methods

        /// <summary>
        /// Initializes the help desk.
        /// </summary>
        public void Initialize()
        {
            try
            {
                // Set before tracing starts so that every trace line, including the first one,
                // carries the process id.
                senderIdentifier = $"HelpAbsLayerSender ({Process.GetCurrentProcess().Id})";
                // Tracing is set up before the checks below so that their failures can still be
                // written to the log.
                InitializeTracing();
                WriteTraceLine("Initializing...");

                // Check Help Desk directory:
                if (!Directory.Exists(pathToHelpDesk))
                {
                    throw new DirectoryNotFoundException("Unable to find Help Desk directory.");
                }

                // Check CHM directory:
                pathToChmDirectory = Path.Combine(pathToHelpDesk, "Online");
                // The rest of the checks depend on this folder, so it is checked before any file
                // inside it.
                if (!Directory.Exists(pathToChmDirectory))
                {
                    throw new DirectoryNotFoundException("Unable to find CHM directory in Help Desk directory.");
                }

                // Check torneTecHelpDesk.exe file:
                pathToTornetecHelpDeskExe = Path.Combine(pathToHelpDesk, "torneTecHelpDesk.exe");
                if (!File.Exists(pathToTornetecHelpDeskExe))
                {
                    throw new FileNotFoundException("Unable to find torneTecHelpDesk.exe in Help Desk directory.");
                }

                // Check torneTecHelpDesk.chm file:
                pathToTornetecHelpDeskChm = Path.Combine(pathToChmDirectory, "torneTecHelpDesk.chm");
                if (!File.Exists(pathToTornetecHelpDeskChm))
                {
                    throw new FileNotFoundException("Unable to find torneTecHelpDesk.chm in CHM directory in Help Desk directory.");
                }
            }
            catch (Exception ex)
            {
                WriteTraceLine("Unable to initialize HelpDeskSenderHtmlHelp. Exception: " + ex);
                // The exception is traced and then rethrown, so a failed Initialize still reaches
                // the caller, with some paths possibly left null.
                throw;
            }
        }

        /// <summary>
        /// Opens the Help Desk CHM.
        /// </summary>
        public void Open()
        {
            try
            {
                // The message is built before the null check, so a missing path is logged as empty
                // quotes.
                WriteTraceLine("Performing 'Open' command with '" + this.pathToTornetecHelpDeskChm + "'.");
                if (this.pathToTornetecHelpDeskChm != null)
                {
                    HtmlHelpApiInterop.HtmlHelp_DisplayTOC(IntPtr.Zero, this.pathToTornetecHelpDeskChm);
                }
            }
            catch (Exception ex)
            {
                WriteTraceLine("Unable to perform 'Open' command. Exception: " + ex);
                throw;
            }
        }

        /// <summary>
        /// Opens the CHM identified by <paramref name="chmFileName"/>.
        /// </summary>
        /// <param name="chmFileName">File name of CHM to open.</param>
        public void Open(string chmFileName)
        {
            try
            {
                // The path is resolved before the trace line, so a missing file is traced by
                // GetPathToChm and the 'Open' trace never appears.
                var pathToChm = this.GetPathToChm(chmFileName);
                WriteTraceLine("Performing 'Open' command with '" + chmFileName + "'.");

                HtmlHelpApiInterop.HtmlHelp_DisplayTOC(IntPtr.Zero, pathToChm);
            }
            catch (Exception ex)
            {
                WriteTraceLine("Error in 'Open'. Exception: " + ex);
                throw;
            }
        }

        /// <summary>
        /// Searches the help topic identified by <paramref name="chmFileName" /> and opens a given help <paramref name="topic" />.
        /// </summary>
        /// <param name="chmFileName">File name of CHM to open.</param>
        /// <param name="topic">Help topic to open.</param>
        public void Open(string chmFileName, string topic)
        {
            try
            {
                var pathToChm = this.GetPathToChm(chmFileName);
                WriteTraceLine($"Performing 'Open' command with '{chmFileName}' and '{topic}'.");
                HtmlHelpApiInterop.HtmlHelp_OpenTopic(IntPtr.Zero, pathToChm, topic);
            }
            catch (Exception ex)
            {
                WriteTraceLine("Error in 'Open'. Exception: " + ex);
                throw;
            }
        }

        /// <summary>
        /// Searches the help topic identified by <paramref name="chmFileName" /> and opens a given help <paramref name="topic" />.
        /// Navigation is included with the help viewer.
        /// </summary>
        /// <param name="chmFileName">File name of CHM to open.</param>
        /// <param name="topic">Help topic to open.</param>
        /// <param name="showNavigator">Show navigator or not.</param>
        public void Open(string chmFileName, string topic, bool showNavigator)
        {
            try
            {
                var pathToChm = this.GetPathToChm(chmFileName);
                WriteTraceLine($"Performing 'Open' command with '{chmFileName}' and '{topic}'. Show navigation is '{showNavigator}'.");
                HtmlHelpApiInterop.HtmlHelp_OpenTopic(IntPtr.Zero, pathToChm, topic, showNavigator);
            }
            catch (Exception ex)
            {
                WriteTraceLine("Error in 'Open'. Exception: " + ex);
                throw;
            }
        }

        /// <summary>
        /// Opens the Help Desk CHM search tab.
        /// </summary>
        public void Search()
        {
            try
            {
                WriteTraceLine("Performing 'Search' command.");
                if (this.pathToTornetecHelpDeskChm != null)
                {
                    // An empty search text opens the search tab with nothing filled in.
                    HtmlHelpApiInterop.HtmlHelp_DisplaySearch(IntPtr.Zero, this.pathToTornetecHelpDeskChm, string.Empty);
                }
            }
            catch (Exception ex)
            {
                WriteTraceLine("Error in 'Search'. Exception: " + ex);
                throw;
            }
        }

        /// <summary>
        /// Opens the search tab of the CHM identified by <paramref name="chmFileName" />.
        /// </summary>
        /// <param name="chmFileName">File name of CHM to open.</param>
        public void Search(string chmFileName)
        {
            try
            {
                var pathToChm = this.GetPathToChm(chmFileName);
                WriteTraceLine("Performing 'Search' command with '" + chmFileName + "'.");

                HtmlHelpApiInterop.HtmlHelp_DisplaySearch(IntPtr.Zero, pathToChm, string.Empty);
            }
            catch (Exception ex)
            {
                WriteTraceLine("Error in 'Search'. Exception: " + ex);
                throw;
            }
        }

        /// <summary>
        /// Searches the help topic identified by <paramref name="chmFileName" /> related to <paramref name="searchText" />.
        /// </summary>
        /// <param name="chmFileName">File name of CHM to open.</param>
        /// <param name="searchText">Search text to look for in the CHM file.</param>
        public void Search(string chmFileName, string searchText)
        {
            try
            {
                var pathToChm = this.GetPathToChm(chmFileName);
                WriteTraceLine($"Performing 'Search' command with '{chmFileName}' and '{searchText}'.");

                HtmlHelpApiInterop.HtmlHelp_DisplaySearch(IntPtr.Zero, pathToChm, searchText);
            }
            catch (Exception ex)
            {
                WriteTraceLine("Error in 'Search'. Exception: " + ex);
                throw;
            }
        }

        /// <summary>
        /// Currently, HelpAbsLayerViewer does not support media helps via HTML help.
        /// </summary>
        /// <param name="domain">Domain name of the help desk to open.</param>
        public void OpenMedia(string domain)
        {
            try
            {
                WriteTraceLine("Performing 'OpenMedia' command with '" + domain + "'.");
                // Thrown inside the try so that the rejection is traced before it reaches the
                // caller.
                throw new NotSupportedException("Media helps are not supported via HTML help.");
            }
            catch (Exception ex)
            {
                WriteTraceLine("Error in 'OpenMedia'. Exception: " + ex);
                throw;
            }
        }

        /// <summary>
        /// Closes all open help viewers.
        /// </summary>
        public void Close()
        {
            try
            {
                WriteTraceLine("Performing 'Close' command.");
                HtmlHelpApiInterop.HtmlHelp_CloseAll();
            }
            catch (Exception ex)
            {
                WriteTraceLine("Error in 'Close'. Exception: " + ex);
                throw;
            }
        }

        private static void InitializeTracing()
        {
            // Reset first so that a second Initialize with the variable removed turns tracing off
            // again.
            tracingEnabled = false;
            var tracingDisabledText = "Unable to read value of environment variable 'DS_HAL_TRACELOGFILEPATH_SENDER'. Tracing is disabled.";

            try
            {
                // Only the machine-level variable is read; a user-level or process-level value is
                // ignored.
                var pathToTracelogFile = Environment.GetEnvironmentVariable("DS_HAL_TRACELOGFILEPATH_SENDER", EnvironmentVariableTarget.Machine);
                if (string.IsNullOrEmpty(pathToTracelogFile))
                {
                    return;
                }

                var folderPath = Path.GetDirectoryName(pathToTracelogFile);
                // The log file itself need not exist, but its folder must; a bare file name has no
                // folder and so turns tracing off.
                if (!string.IsNullOrEmpty(folderPath) && Directory.Exists(folderPath))
                {
                    tracingEnabled = true;
                    traceListener = new TextWriterTraceListener(pathToTracelogFile);
                }
                else
                {
                    // tracingEnabled is still false at this point, so this call writes nothing.
                    WriteTraceLine(tracingDisabledText);
                }
            }
            catch (Exception)
            {
                tracingEnabled = false;
                throw;
            }
        }

        /// <summary>
        /// Writes a new line with the given <paramref name="traceMessage"/> if tracing/debugging is enabled for HelpAbsLayerViewer.
        /// </summary>
        /// <param name="traceMessage">Text to write.</param>
        private static void WriteTraceLine(string traceMessage)
        {
            try
            {
                if (!tracingEnabled)
                {
                    return;
                }

                // Note: timestamp format is similar to log4net.
                traceListener?.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss} - {senderIdentifier} - {traceMessage}");
                // Flushing after every line keeps the log complete if the process ends without
                // closing the listener.
                traceListener?.Flush();
            }
            catch (Exception)
            {
                // Tracing is switched off before rethrowing, so later calls skip the listener
                // instead of failing again.
                tracingEnabled = false;
                throw;
            }
        }

        private string GetPathToChm(string chmFileName)
        {
            try
            {
                WriteTraceLine("Getting path for '" + chmFileName + "'.");

                var chmFileExtension = Path.GetExtension(chmFileName);
                // The extension check ignores case, so "Help" and "Help.CHM" are both accepted,
                // while "Help.txt" becomes "Help.txt.chm".
                if (string.IsNullOrEmpty(chmFileExtension) || !chmFileExtension.ToLower().Equals(".chm"))
                {
                    chmFileName = chmFileName + ".chm";
                    WriteTraceLine("Chm file name parameter had no '.chm' extension. Adding manually...");
                }

                if (pathToChmDirectory != null)
                {
                    // An absolute chmFileName would make Path.Combine ignore the CHM directory.
                    var pathToFile = Path.Combine(pathToChmDirectory, chmFileName);
                    if (!File.Exists(pathToFile))
                    {
                        throw new FileNotFoundException("Unable to find '" + pathToFile + "' in CHM directory in Help Desk directory.");
                    }

                    return pathToFile;
                }
            }
            catch (Exception ex)
            {
                WriteTraceLine("Error in 'GetPathToChm'. Exception: " + ex);
                throw;
            }

            // Reached only when Initialize has not set the CHM directory; the caller then gets an
            // empty path.
            return string.Empty;
        }

        #endregion
    }
}
