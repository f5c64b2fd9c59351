namespace torneTec.AutosarCompare.Core.Messages
{
    /// <summary>
    /// Enumeration of message dialog formats.
    /// </summary>
    public enum DialogFormat
    {
        /// <summary>
        /// Simple message box displaying Close
        /// </summary>
        Close,

        /// <summary>
        /// Simple message box displaying OK
        /// </summary>
        OK,

        /// <summary>
        /// Displays OK and Cancel
        /// </summary>
        OkCancel,

        /// <summary>
        /// Displays Retry and Cancel
        /// </summary>
        RetryCancel,

        /// <summary>
        /// Displays Retry, Ignore and Abort
        /// </summary>
        RetryIgnoreAbort,

        /// <summary>
        /// Displays Yes and No
        /// </summary>
        YesNo,

        /// <summary>
        /// Displays Yes, No and Cancel
        /// </summary>
        YesNoCancel,

        /// <summary>
        /// Message box with multi-line GUI containing an International button, displaying Show Log
        /// </summary>
        LogFile,

        /// <summary>
        /// Message box with multi-line GUI containing an International button, displaying Show Log
        /// </summary>
        LogView,

        // Spellings that the components' message lists use: a plain message box with OK, and the
        // log-only messages (shown only when displayed) with Close.
        OKOnly = OK,
        POPUP = OK,
        Short = OK,
        Medium = OK,
        LOG = Close,
        NoDialog = Close
    }

    /// <summary>
    /// Enumeration of result codes for a message dialog.
    /// </summary>
    public enum DialogResultCode
    {
        /// <summary>
        /// No/unknown value.
        /// </summary>
        None,

        /// <summary>
        /// The Ok button was pressed.
        /// </summary>
        OK,

        /// <summary>
        /// The Cancel button was pressed.
        /// </summary>
        Cancel,

        /// <summary>
        /// The Abort button was pressed.
        /// </summary>
        Abort,

        /// <summary>
        /// The Retry button was pressed.
        /// </summary>
        Retry,

        /// <summary>
        /// The Ignore button was pressed.
        /// </summary>
        Ignore,

        /// <summary>
        /// The Yes button was pressed.
        /// </summary>
        Yes,

        /// <summary>
        /// The No button was pressed.
        /// </summary>
        No,

        /// <summary>
        /// The Close button was pressed.
        /// </summary>
        Close,
    }
}
