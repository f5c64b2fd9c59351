namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SeverityEnum.
    /// </summary>
    public enum SeverityEnum
    {
    }
}
