namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SectionNamePrefixSubtypesEnum.
    /// </summary>
    public enum SectionNamePrefixSubtypesEnum
    {
        SECTION_NAME_PREFIX,
    }
}
