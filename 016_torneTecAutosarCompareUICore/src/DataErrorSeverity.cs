namespace torneTec.AutosarCompare.UICore {
    /// <summary>
    /// Severity types of validation messages.
    /// </summary>
    public enum DataErrorSeverity {
        /// <summary>
        /// Ordered by rising severity, so comparisons on the underlying value rely on this order.
        /// </summary>
        Info,
        Warning,
        Error
    }
}
