// Message display with logging, written from its callers (no part holds it).
using System.Windows;
using torneTec.SessionManager;

namespace torneTec.Common.MessageLogAccess
{
    /// <summary>Writes a message to the session manager's log and shows it in a message box.</summary>
    public static class MessageHandler
    {
        /// <summary>Logs the message (as an error or as information) and shows it; returns the user's answer.</summary>
        public static MessageBoxResult WriteToLogAndDisplay(string message, string caption, MessageBoxButton button, MessageBoxImage image, bool isError)
        {
            if (isError)
            {
                SessionManagerLogging.WriteErrorLogEntry(message);
            }
            else
            {
                SessionManagerLogging.WriteInfoLogEntry(message);
            }
            MessageBoxResult result = MessageBox.Show(message, caption, button, image);
            SessionManagerLogging.WriteInfoLogEntry($"The user answered '{result}' to the message '{message}'.");
            return result;
        }
    }
}
