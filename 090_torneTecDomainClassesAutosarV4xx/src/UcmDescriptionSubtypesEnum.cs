namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of UcmDescriptionSubtypesEnum.
    /// </summary>
    public enum UcmDescriptionSubtypesEnum
    {
        UCM_DESCRIPTION,
    }
}
