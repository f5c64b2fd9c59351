using System;
using System.Collections.Generic;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Text;
using torneTec.Common.MessageHandler.Logging.Diagnostics;

namespace torneTec.Common.MessageHandler.Logging
{
    internal abstract class LogFileHandler
    {
        private const string TorneTecSubfolderName = "torneTec";
        private const string MessageHandlerSubfolderName = "MessageHandler";
        private const string LogSubfolderName = "Log";

        private readonly TraceWriterAdapter trace = new TraceWriterAdapter(null);

        protected LogFileHandler()
        {
        }

        protected static string ToMainPath(string path)
        {
            // Maps a second file of a pair to the first by name, e.g. "x.2.dsml" becomes
            // "x.1.dsml"; other names give null.
            if (path.EndsWith(".1.dsml")) return path;

            if (path.EndsWith(".2.dsml"))
            {
                var sb = new StringBuilder(path);
                // Length - 6 points at the digit in ".N.dsml".
                sb[path.Length - 6] = '1';
                return sb.ToString();
            }

            return null;
        }

        protected TraceWriterAdapter Trace { get { return this.trace; } }
        public ITraceWriter TraceWriter
        {
            get { return Trace.RawTraceWriter; }
            set { Trace.RawTraceWriter = value; }
        }

        #region protected methods
        /// <summary>Gets the possible common log file directories.</summary>
        /// <param name="observeChanges">Whether to add directories even if they don't exist.</param>
        /// <returns>The possible common log file directories.</returns>
        /// <remarks>The result of <code>observeChanges==false</code> is a subset of <code>true</code>'s result.</remarks>
        protected List<string> GetDefaultLogFileDirs(bool observeChanges)
        {
            List<string> dirs = new List<string>();
            try
            {
                // If this base folder is missing, the product folders are skipped and the
                // remaining folders are still checked.
                string basepath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), TorneTecSubfolderName);

                // Get the "Log" folders of torneTec products if exists.
                if (Directory.Exists(basepath))
                foreach (string path in Directory.GetDirectories(basepath))
                {
                    string logpath = Path.Combine(path, LogSubfolderName);
                    if (Directory.Exists(logpath)) dirs.Add(logpath);
                }

                // Create the path to the Message Handler's "Log" folder if needed.
                string mainpath = Path.Combine(basepath, MessageHandlerSubfolderName, LogSubfolderName);
                // Folders are created only when observeChanges is set, so the false result is
                // always a subset of the true one.
                if (observeChanges && !Directory.Exists(mainpath))
                {
                    try
                    {
                        Directory.CreateDirectory(mainpath);
                        // An existing main folder is listed only through the loop above, so it is
                        // not added twice.
                        dirs.Add(mainpath);
                    }
                    catch (Exception ex)
                    {
                        this.Trace.ExceptionIgnored(ex);
                    }
                }

                // Get the "torneTec\Log" directory from the temporary folder if exists.
                string temppath = Path.Combine(Path.GetTempPath(), TorneTecSubfolderName, LogSubfolderName);
                if (Directory.Exists(temppath)) dirs.Add(temppath);
                else if (observeChanges)
                    // Create the path to the "torneTec\Log" directory in the temporary folder.
                    try
                    {
                        Directory.CreateDirectory(temppath);
                        dirs.Add(temppath);
                    }
                    catch (Exception ex)
                    {
                        this.Trace.ExceptionIgnored(ex);
                    }
            }
            catch (Exception ex)
            {
                this.Trace.ExceptionIgnored(ex);
            }

            return dirs;
        }

        /// <summary>Gets the paths of the log files of the active sessions.</summary>
        /// <param name="logFileDirs">The list of possible common log file directories.</param>
        /// <returns>The paths of the log files of the active sessions.</returns>
        protected List<string> GetLogFileNames(IEnumerable<string> logFileDirs)
        {
            List<string> result = new List<string>();
            foreach (string dir in logFileDirs)
                try
                {
                    // Only "*.1.dsml" files are listed, one per session; an unreadable folder is
                    // traced and skipped.
                    result.AddRange(Directory.GetFiles(dir, "*.1.dsml", SearchOption.TopDirectoryOnly));
                }
                catch (Exception ex)
                {
                    this.Trace.ExceptionIgnored(ex);
                }
            return result;
        }
        #endregion
    }
}
