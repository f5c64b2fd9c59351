namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ShowResourceAliasNameEnum.
    /// </summary>
    public enum ShowResourceAliasNameEnum
    {
    }
}
