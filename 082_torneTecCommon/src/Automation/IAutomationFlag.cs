namespace torneTec.Common.Automation
{
    /// <summary>
    /// Tells whether the application runs under automation (dialogs are then suppressed).
    /// </summary>
    public interface IAutomationFlag
    {
        /// <summary>
        /// Whether the application is automated.
        /// </summary>
        bool IsAutomated { get; set; }
    }
}
