namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwcBswMappingSubtypesEnum.
    /// </summary>
    public enum SwcBswMappingSubtypesEnum
    {
        SWC_BSW_MAPPING,
    }
}
