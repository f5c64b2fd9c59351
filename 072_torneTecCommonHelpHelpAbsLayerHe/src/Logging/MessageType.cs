namespace torneTec.Common.Help.HelpAbsLayerHelper.Logging
{
    /// <summary>
    /// Values start at 1, so the default 0 is not a defined severity.
    /// </summary>
    public enum MessageType
    {
        Info = 1,
        Warning = 2,
        Error = 3,
        // The names below are the ones the viewer, the installer handler and the mapping reader log with.
        Fatal = 4,
        Debug = 5,
        Information = 6,
        INFO = 7,
        ERROR = 8,
        EXCEPTION = 9
    }
}
