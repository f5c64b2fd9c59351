namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwSystemconstSubtypesEnum.
    /// </summary>
    public enum SwSystemconstSubtypesEnum
    {
        SW_SYSTEMCONST,
    }
}
