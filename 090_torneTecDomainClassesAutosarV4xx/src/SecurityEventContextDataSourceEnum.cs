namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SecurityEventContextDataSourceEnum.
    /// </summary>
    public enum SecurityEventContextDataSourceEnum
    {
    }
}
