namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0, des IO Hardware Abstraction Document Version 1.0.0, des Debouncing of Physical Signals Document Version 1.0.0, der R20-11, des FOTA Document Version 1.7.0 und des Diagnostic Extensions Document Version 1.0.0:
    /// DEBOUNCE_DATA
    /// RAW_DATA
    /// WAIT_TIME_DATE
    /// </summary>
    public enum FilterDebouncingEnum
    {
        /// <summary>
        /// DEBOUNCE_DATA is 0 and is what an unset field reads as; the spelling WAIT_TIME_DATE is
        /// kept as listed in the summary.
        /// </summary>
        DEBOUNCE_DATA,
        RAW_DATA,
        WAIT_TIME_DATE,
    }
}
