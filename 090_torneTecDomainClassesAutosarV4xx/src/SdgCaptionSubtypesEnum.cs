namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SdgCaptionSubtypesEnum.
    /// </summary>
    public enum SdgCaptionSubtypesEnum
    {
        SDG_CAPTION,
    }
}
