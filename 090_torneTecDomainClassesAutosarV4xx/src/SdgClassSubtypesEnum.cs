namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SdgClassSubtypesEnum.
    /// </summary>
    public enum SdgClassSubtypesEnum
    {
        SDG_CLASS,
    }
}
