/*
 * Keeps one process-wide logger that writes every entry to a single NLog file target and, for
 * threads registered through LogToCustomFile, also appends the same entry to that thread's own
 * file. The default log path is built from DataFolder: the TORNETEC_IM_DATA_DIRECTORY variable
 * when it is set and not empty, otherwise a platform-dependent folder. Assigning LogFilePath swaps
 * the factory's whole configuration, so later entries from the same NLog logger go to the new
 * file. All public write methods funnel into Write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace torneTec.SessionManager
{
    /// <summary>
    /// The session manager's file log, written through NLog to <c>Log/SessionManager.log</c> in
    /// the installation manager's data folder (ProgramData on Windows, ~/.tornetec/installationmanager
    /// elsewhere; or the folder in TORNETEC_IM_DATA_DIRECTORY). Custom log files take the entries of one thread as well.
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Created on the first read of Instance and then reused.
        /// </summary>
        private static Logger instance;
        private readonly NLog.Logger log;
        private readonly LogFactory factory;
        /// <summary>
        /// Maps a managed thread id to the path of its extra log file; it is read and written only
        /// under a lock on itself, because registration and writes can come from different threads.
        /// </summary>
        private readonly Dictionary<int, string> customFiles = new Dictionary<int, string>();
        private string logFilePath;

        /// <summary>
        /// The installation manager's data folder, the one place that names it (the session
        /// manager's Constants and the support report read it from here).
        /// </summary>
        public static string DataFolder =>
            !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY"))
                ? Environment.GetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY")
                : System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows)
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "torneTec", "InstallationManager")
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".tornetec", "installationmanager");

        /// <summary>
        /// The configuration is set on the factory before the named logger is taken from it, so the
        /// first entry already goes to the file target.
        /// </summary>
        private Logger()
        {
            logFilePath = Path.Combine(DataFolder, "Log", "SessionManager.log");
            factory = new LogFactory();
            factory.Configuration = CreateConfiguration(logFilePath);
            log = factory.GetLogger("SessionManager");
        }

        /// <summary>
        /// The assignment inside ?? stores the new Logger and also yields it, so the first caller
        /// gets the same object as every later one.
        /// </summary>
        public static Logger Instance => instance ?? (instance = new Logger());

        public string LogFilePath
        {
            get => logFilePath;
            set
            {
                logFilePath = value;
                // The logger obtained in the constructor belongs to this factory, so replacing the
                // factory's configuration is enough to redirect it.
                factory.Configuration = CreateConfiguration(value);
            }
        }

        /// <summary>
        /// Builds one file target with a rule for all levels; each line holds the timestamp, the
        /// upper-case level, the thread id and the message, followed by the exception's ToString
        /// form on a new line when one is passed.
        /// </summary>
        private static LoggingConfiguration CreateConfiguration(string path)
        {
            var config = new LoggingConfiguration();
            var file = new FileTarget("file")
            {
                FileName = path,
                Layout = "${longdate} ${level:uppercase=true} [${threadid}] ${message}${onexception:${newline}${exception:format=tostring}}",
            };
            config.AddRuleForAllLevels(file);
            return config;
        }

        public void LogToCustomFile(int relevantThreadId, string customLogFileName)
        {
            lock (customFiles)
            {
                // A second registration for the same thread id replaces the earlier path, and
                // entries are never removed.
                customFiles[relevantThreadId] = customLogFileName;
            }
        }

        /// <summary>
        /// The main log is always written first; the custom path is only looked up under the lock,
        /// and the file append happens outside it so a slow disk does not block other threads. Only
        /// IOException is caught.
        /// </summary>
        private void Write(LogLevel level, string entry, Exception ex = null)
        {
            log.Log(level, ex, entry);
            string customFile;
            lock (customFiles)
            {
                customFiles.TryGetValue(Environment.CurrentManagedThreadId, out customFile);
            }
            if (customFile != null)
            {
                try
                {
                    // Level names are upper-cased to match the main file, for example "INFO", and
                    // the time carries four fraction digits.
                    File.AppendAllText(customFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.ffff} {level.Name.ToUpperInvariant()} {entry}{(ex != null ? Environment.NewLine + ex : string.Empty)}{Environment.NewLine}");
                }
                catch (IOException)
                {
                }
            }
        }

        public void WriteInfoLogEntry(string entry) => Write(LogLevel.Info, entry);

        /// <summary>
        /// For a callerType of A.B and a call made from Run, the entry becomes "A.B.Run: " followed
        /// by the text.
        /// </summary>
        public void WriteInfoLogEntry(Type callerType, string entry, [CallerMemberName] string caller = "") =>
            WriteInfoLogEntry(callerType.FullName + "." + caller + ": " + entry);

        public void WriteErrorLogEntry(string entry) => Write(LogLevel.Error, entry);

        /// <summary>
        /// error true logs at Error, false at Warn.
        /// </summary>
        public void WriteExceptionLogEntry(bool error, string entry, Exception ex) =>
            Write(error ? LogLevel.Error : LogLevel.Warn, entry, ex);

        /// <summary>
        /// The entry is prefixed, for example "An exception occurred at A.B.Run. ", before the
        /// error flag picks the level.
        /// </summary>
        public void WriteExceptionLogEntry(Type callerType, bool error, string entry, Exception ex, [CallerMemberName] string caller = "") =>
            WriteExceptionLogEntry(error, "An exception occurred at " + callerType.FullName + "." + caller + ". " + entry, ex);
    }
}
