using System;
using System.Runtime.CompilerServices;

namespace torneTec.SessionManager
{
    /// <summary>
    /// Static entry to the session manager's log: every call goes to <see cref="Logging.Logger.Instance"/>.
    /// </summary>
    public static class SessionManagerLogging
    {
        public static void WriteInfoLogEntry(string entry)
        {
            Logging.Logger.Instance.WriteInfoLogEntry(entry);
        }

        public static void WriteInfoLogEntry(Type callerType, string entry, [CallerMemberName] string caller = "")
        {
            Logging.Logger.Instance.WriteInfoLogEntry(callerType, entry, caller);
        }

        public static void WriteErrorLogEntry(string entry)
        {
            Logging.Logger.Instance.WriteErrorLogEntry(entry);
        }

        public static void WriteErrorLogEntry(Type callerType, string entry, [CallerMemberName] string caller = "")
        {
            Logging.Logger.Instance.WriteErrorLogEntry(callerType, entry, caller);
        }

        /// <summary>The flag tells an error from a warning; this library shows no message box.</summary>
        public static void WriteExceptionLogEntry(bool displayMessageBox, string entry, Exception ex)
        {
            Logging.Logger.Instance.WriteExceptionLogEntry(displayMessageBox, entry, ex);
        }

        public static void WriteExceptionLogEntry(Type callerType, bool displayMessageBox, Exception ex, [CallerMemberName] string caller = "")
        {
            Logging.Logger.Instance.WriteExceptionLogEntry(callerType, displayMessageBox, ex, caller);
        }

        public static void WriteExceptionLogEntry(Type callerType, bool displayMessageBox, string entry, Exception ex, [CallerMemberName] string caller = "")
        {
            Logging.Logger.Instance.WriteExceptionLogEntry(callerType, displayMessageBox, entry, ex, caller);
        }

        /// <summary>Opens the log file with the program the system uses for it.</summary>
        public static void OpenLogFile()
        {
            Logging.Logger.Instance.ShowLogFile();
        }
    }
}
