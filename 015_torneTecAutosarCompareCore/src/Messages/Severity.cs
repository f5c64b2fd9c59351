namespace torneTec.AutosarCompare.Core.Messages
{
    /// <summary>
    /// Enumeration of message severities.
    /// </summary>
    public enum Severity
    {
        /// <summary>
        /// A trace message.
        /// </summary>
        Trace,

        /// <summary>
        /// An info message.
        /// </summary>
        Info,

        /// <summary>
        /// A warning message.
        /// </summary>
        Warning,

        /// <summary>
        /// An error message.
        /// </summary>
        Error,

        /// <summary>
        /// A severe/fatal error message.
        /// </summary>
        SevereError,

        /// <summary>
        /// A system error message.
        /// </summary>
        SystemError,

        /// <summary>
        /// A question message, e. g. for a message dialog.
        /// </summary>
        Question,

        /// <summary>
        /// An advice message.
        /// </summary>
        Advice,

        // Spellings that the components' message lists use for the same severities.
        INFORMATION = Info,
        Information = Info,
        WARNING = Warning,
        ERROR = Error,
        Fatal = SevereError
    }
}
