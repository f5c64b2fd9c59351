namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ShowResourceShortNameEnum.
    /// </summary>
    public enum ShowResourceShortNameEnum
    {
    }
}
