/*
 * Provides one shared logger, created the first time Instance is read. It is an NLogLogger unless
 * UseBuiltInLogger is set, and a LogItemServer if that constructor throws. Subclasses supply the
 * four abstract Log methods and LogFilePath. The Write…LogEntry helpers and the explicit members
 * of the second ILogging interface forward to those methods, so both interfaces share one Enabled
 * flag and one log file. UseBuiltInLogger only takes effect if set before Instance is first read.
 */
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Misc;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace torneTec.SessionManager.Logging
{
    /// <summary>
    /// This is an abstract non-SessionManager specific class for logging purposes.
    /// </summary>
    public abstract class Logger : ILogging, torneTec.SessionManagerInterfaces.ILogging
    {
        /// <summary>
        /// Set only by the Instance getter, so the first logger created is returned by every later
        /// read.
        /// </summary>
        private static Logger instance;
        private bool enabled = true;
        private static bool useBuiltInLogger = false;

        /// <summary>
        /// Runs once, before any static member is first used, so
        /// AssemblyResolveInitializer.Initialize is always called before CreateLogger builds a
        /// logger.
        /// </summary>
        static Logger()
        {
            AssemblyResolveInitializer.Initialize(null, null);
        }

        protected Logger()
        {
        }

        /// <summary>
        /// If the chosen constructor throws, a LogItemServer becomes the result and logs the
        /// exception as an error. In either case the created type and the flag value are then
        /// logged as info.
        /// </summary>
        private static Logger CreateLogger()
        {
            Logger result;
            try
            {
                if (UseBuiltInLogger)
                {
                    result = new LogItemServer();
                }
                else
                {
                    result = new NLogLogger();
                }
            }
            catch (Exception ex)
            {
                result = new LogItemServer();
                result.LogException(true, "An error occurred at method torneTec.SessionManager.Logging.Logger.CreateLogger", ex);
            }

            result.LogInfo($"Method torneTec.SessionManager.Logging.Logger.CreateLogger: Created logger instance of type {result.GetType()}. (Property UseBuiltInLogger is {UseBuiltInLogger}).");
            return result;
        }

        /// <summary>
        /// Only CreateLogger reads this, so changing it after Instance exists does not replace the
        /// logger.
        /// </summary>
        internal static bool UseBuiltInLogger
        {
            get => useBuiltInLogger;
            set => useBuiltInLogger = value;
        }

        internal static bool InstanceExists => instance != null;

        public static Logger Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = CreateLogger();
                }
                return instance;
            }
        }

        public bool Enabled
        {
            get => enabled;
            set => enabled = value;
        }
        /// <summary>
        /// Returns a new empty list on every read; no entries are kept here.
        /// </summary>
        public IEnumerable<ILogItem> LogItems => new List<ILogItem>();


        public abstract string LogFilePath { get; protected set; }

        /// <summary>
        /// On Windows the file opens in Notepad; elsewhere the path itself is given to
        /// Process.Start as the thing to start.
        /// </summary>
        internal void ShowLogFile()
        {
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                System.Diagnostics.Process.Start("notepad.exe", LogFilePath);
            }
            else
            {
                System.Diagnostics.Process.Start(LogFilePath);
            }
        }

        internal abstract void WriteToCustomLogFile(string customLogFileName, int relevantThreadId);

        public abstract void LogError(string message);

        public abstract void LogException(bool error, string message, Exception ex);

        public abstract void LogInfo(string message);

        public abstract void LogUserResponse(string message, bool error, string userResponse);

        public void WriteErrorLogEntry(string entry)
        {
            LogError(entry);
        }

        /// <summary>
        /// Example: callerType A.Foo, called from Run with entry "done", gives "A.Foo.Run: done".
        /// CallerMemberName fills caller when the argument is omitted.
        /// </summary>
        public void WriteErrorLogEntry(Type callerType, string entry, [CallerMemberName]string caller = "")
        {
            WriteErrorLogEntry(callerType.FullName + "." + caller + ": " + entry);
        }

        public void WriteExceptionLogEntry(bool error, string entry, Exception ex)
        {
            LogException(error, entry, ex);
        }

        /// <summary>
        /// Produces "An exception occurred at A.Foo.Run." with no extra text; the next overload
        /// appends entry after a space.
        /// </summary>
        public void WriteExceptionLogEntry(Type callerType, bool error, Exception ex, [CallerMemberName]string caller = "")
        {
            WriteExceptionLogEntry(error, "An exception occurred at " + callerType.FullName + "." + caller + ".", ex);
        }

        public void WriteExceptionLogEntry(Type callerType, bool error, string entry, Exception ex, [CallerMemberName]string caller = "")
        {
            WriteExceptionLogEntry(error, "An exception occurred at " + callerType.FullName + "." + caller + ". " + entry, ex);
        }

        public void WriteInfoLogEntry(string entry)
        {
            LogInfo(entry);
        }

        public void WriteInfoLogEntry(Type callerType, string entry, [CallerMemberName]string caller = "")
        {
            this.WriteInfoLogEntry(callerType.FullName + "." + caller + ": " + entry);
        }


        /// <summary>
        /// Copies the current log file to path. FileInfo.CopyTo throws if the target already
        /// exists; that exception is logged as an error and the method returns false.
        /// </summary>
        public bool SaveAs(string path)
        {
            try
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(LogFilePath);
                fi.CopyTo(path);
                return true;
            }
            catch (Exception ex)
            {
                LogException(true, "Error at method torneTec.SessionManager.Logging.LogItemServer.SaveAs.", ex);
            }
            return false;
        }

        /// <summary>
        /// Returns false without writing anything.
        /// </summary>
        public bool Save()
        {
            return false;
        }

        /// <summary>
        /// These explicit members forward to the public ones, so callers using either interface
        /// reach the same state and methods.
        /// </summary>
        bool torneTec.SessionManagerInterfaces.ILogging.Enabled
        {
            get
            {
                return this.Enabled;
            }
            set
            {
                this.Enabled = value;
            }
        }

        IEnumerable<torneTec.SessionManagerInterfaces.ILogItem> torneTec.SessionManagerInterfaces.ILogging.LogItems => new List<torneTec.SessionManagerInterfaces.ILogItem>();

        string torneTec.SessionManagerInterfaces.ILogging.LogFilePath => this.LogFilePath;

        bool torneTec.SessionManagerInterfaces.ILogging.Save()
        {
            return Save();
        }

        bool torneTec.SessionManagerInterfaces.ILogging.SaveAs(string path)
        {
            return SaveAs(path);
        }

        void torneTec.SessionManagerInterfaces.ILogging.LogException(bool error, string message, Exception ex)
        {
            LogException(error, message, ex);
        }

        void torneTec.SessionManagerInterfaces.ILogging.LogInfo(string message)
        {
            LogInfo(message);
        }
        void torneTec.SessionManagerInterfaces.ILogging.LogError(string message)
        {
            LogError(message);
        }

        void torneTec.SessionManagerInterfaces.ILogging.LogUserResponse(string message, bool error, string userResponse)
        {
            LogUserResponse(message, error, userResponse);
        }
    }
}
