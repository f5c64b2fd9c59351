namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SdgDefSubtypesEnum.
    /// </summary>
    public enum SdgDefSubtypesEnum
    {
        SDG_DEF,
    }
}
