using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace Logging.Internal
    {
        #region ILoLog (Internal)
        /// <summary>
        /// Interface to access the message log.
        /// </summary>
        [ComVisible(false)]
        [InterfaceDeclarationAttribute("torneTec.Common.Automation.Logging", "ILoLog", ComInterfaceType.InterfaceIsDual)]
        [System.ComponentModel.DescriptionAttribute("Interface to access the message log.")]
        public interface ILoLogInternal
        {
            /// <summary>
            /// Writes an error message to the log.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Writes an error message to the log.")]
            void WriteError(string Message);

            /// <summary>
            /// Writes a warning message to the log.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Writes a warning message to the log.")]
            void WriteWarning(string Message);

            /// <summary>
            /// Writes an informational message to the log.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Writes an informational message to the log.")]
            void WriteInformation(string Message);

            /// <summary>
            /// Writes a message to the log.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Writes a message to the log.")]
            void WriteMessage(LogMessageSeverity Severity, string Message);

            /// <summary>
            /// Clears the messages shown in the message view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Clears the messages shown in the message view.")]
            void ClearMessages();
        }

        #endregion
    }
    #endregion
}
