namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ShowResourceTypeEnum.
    /// </summary>
    public enum ShowResourceTypeEnum
    {
    }
}
