namespace torneTec.FirmwareManager.Gui
{
    /// <summary>
    /// Represents the mode / use case in which the firmware manager is used.
    /// </summary>
    public enum FirmwareManagerMode
    {
        /// <summary>
        /// Update mode.
        /// </summary>
        Update,

        /// <summary>
        /// Repair mode.
        /// </summary>
        Repair
    }
}
