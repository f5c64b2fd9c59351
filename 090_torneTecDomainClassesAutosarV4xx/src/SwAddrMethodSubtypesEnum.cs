namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwAddrMethodSubtypesEnum.
    /// </summary>
    public enum SwAddrMethodSubtypesEnum
    {
        SW_ADDR_METHOD,
    }
}
