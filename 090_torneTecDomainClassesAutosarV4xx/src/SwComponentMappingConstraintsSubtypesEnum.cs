namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of SwComponentMappingConstraintsSubtypesEnum.
    /// </summary>
    public enum SwComponentMappingConstraintsSubtypesEnum
    {
        SW_COMPONENT_MAPPING_CONSTRAINTS,
    }
}
