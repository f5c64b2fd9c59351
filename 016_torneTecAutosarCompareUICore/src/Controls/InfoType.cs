namespace torneTec.AutosarCompare.UICore.Controls {
    /// <summary>
    /// Represents type of information to be shown in InfoBar control
    /// </summary>
    public enum InfoType {
        /// <summary>
        /// Members take default values in declaration order, so reordering changes stored or
        /// compared values.
        /// </summary>
        Information, 
        Warning,
        Error, 
        ReadOnly 
    }
}
