namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of RptAccessEnum.
    /// </summary>
    public enum RptAccessEnum
    {
    }
}
