using System.Runtime.InteropServices;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.Common.Automation.Logging.Internal;

namespace torneTec.Common.Automation
{
    #region torneTec-Namespace

    namespace Logging
    {
        #region ILoLog
        /// <summary>
        /// Interface to access the message log.
        /// </summary>
        [ComVisible(true)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("DispatchInterfaceGenerator.exe", "3.0.0.18")]
        [System.ComponentModel.DescriptionAttribute("Interface to access the message log.")]
#if NETSTANDARD
        [System.Runtime.InteropServices.GuidAttribute("53EF8E37-30AC-47C5-B6E0-B36BC7279570")]
        [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
#endif
        public interface ILoLog
        {
            /// <summary>
            /// Writes an error message to the log.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Writes an error message to the log.")]
            [MethodOriginAttribute(typeof(ILoLogInternal))]
            void WriteError(string Message);

            /// <summary>
            /// Writes a warning message to the log.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Writes a warning message to the log.")]
            [MethodOriginAttribute(typeof(ILoLogInternal))]
            void WriteWarning(string Message);

            /// <summary>
            /// Writes an informational message to the log.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Writes an informational message to the log.")]
            [MethodOriginAttribute(typeof(ILoLogInternal))]
            void WriteInformation(string Message);

            /// <summary>
            /// Writes a message to the log.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Writes a message to the log.")]
            [MethodOriginAttribute(typeof(ILoLogInternal))]
            void WriteMessage(LogMessageSeverity Severity, string Message);

            /// <summary>
            /// Clears the messages shown in the message view.
            /// </summary>
            [System.ComponentModel.DescriptionAttribute("Clears the messages shown in the message view.")]
            [MethodOriginAttribute(typeof(ILoLogInternal))]
            void ClearMessages();
        }

        /// <summary>
        /// Severity of a log message
        /// </summary>
        [ComVisible(true)]
        [System.ComponentModel.DescriptionAttribute("Severity of a log message")]
        public enum LogMessageSeverity
        {
            Trace = 0,

            Info = 1,

            Warning = 2,

            Error = 3,

            SevereError = 4,

            SystemError = 5,

            Question = 6,

            Advice = 7,

            lmsInformation = Info,

            lmsWarning = Warning,

            lmsError = Error,
        }
        #endregion
    }
    #endregion
}
