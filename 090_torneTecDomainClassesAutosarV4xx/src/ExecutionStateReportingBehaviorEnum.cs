namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para/>
    /// Literale der SW-C Standard Version 3.2.0:
    /// DOES_NOT_REPORT_EXECUTION_STATE
    /// REPORTS_EXECUTION_STATE
    /// </summary>
    public enum ExecutionStateReportingBehaviorEnum
    {
        /// <summary>
        /// An unset field is 0, so it reads as DOES_NOT_REPORT_EXECUTION_STATE.
        /// </summary>
        DOES_NOT_REPORT_EXECUTION_STATE,
        REPORTS_EXECUTION_STATE,
    }
}
