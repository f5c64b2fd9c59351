namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ReportBehaviorEnum.
    /// </summary>
    public enum ReportBehaviorEnum
    {
    }
}
