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
        Error,
        // The options pages name the error level of a blocking input error Critical.
        Critical = Error
    }
}
