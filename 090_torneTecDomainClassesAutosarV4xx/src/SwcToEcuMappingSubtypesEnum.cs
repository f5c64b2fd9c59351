namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwcToEcuMappingSubtypesEnum.
    /// </summary>
    public enum SwcToEcuMappingSubtypesEnum
    {
        SWC_TO_ECU_MAPPING,
    }
}
