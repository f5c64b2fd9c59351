namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ShowResourcePageEnum.
    /// </summary>
    public enum ShowResourcePageEnum
    {
    }
}
