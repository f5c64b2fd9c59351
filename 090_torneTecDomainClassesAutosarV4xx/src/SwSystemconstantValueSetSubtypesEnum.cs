namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwSystemconstantValueSetSubtypesEnum.
    /// </summary>
    public enum SwSystemconstantValueSetSubtypesEnum
    {
        SW_SYSTEMCONSTANT_VALUE_SET,
    }
}
