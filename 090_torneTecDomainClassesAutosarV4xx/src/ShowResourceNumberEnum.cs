namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ShowResourceNumberEnum.
    /// </summary>
    public enum ShowResourceNumberEnum
    {
    }
}
