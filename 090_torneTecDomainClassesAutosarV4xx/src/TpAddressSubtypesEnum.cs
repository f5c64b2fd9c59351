namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of TpAddressSubtypesEnum.
    /// </summary>
    public enum TpAddressSubtypesEnum
    {
        TP_ADDRESS,
    }
}
