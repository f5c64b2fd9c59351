namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecurityEventReportingModeEnum.
    /// </summary>
    public enum SecurityEventReportingModeEnum
    {
    }
}
