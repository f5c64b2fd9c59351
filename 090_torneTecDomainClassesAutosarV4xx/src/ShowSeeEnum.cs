namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ShowSeeEnum.
    /// </summary>
    public enum ShowSeeEnum
    {
    }
}
