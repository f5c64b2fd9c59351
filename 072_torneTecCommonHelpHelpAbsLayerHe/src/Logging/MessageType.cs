namespace torneTec.Common.Help.HelpAbsLayerHelper.Logging
{
    /// <summary>
    /// Values start at 1, so the default 0 is not a defined severity.
    /// </summary>
    public enum MessageType
    {
        Info = 1,
        Warning = 2,
        Error = 3
    }
}
