namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ShowResourceLongNameEnum.
    /// </summary>
    public enum ShowResourceLongNameEnum
    {
    }
}
