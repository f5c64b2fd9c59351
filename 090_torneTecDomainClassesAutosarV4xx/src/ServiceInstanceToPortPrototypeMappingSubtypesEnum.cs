/*
 * Holds one literal whose implicit value 0 also makes it the enum's default.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Literals of ServiceInstanceToPortPrototypeMappingSubtypesEnum.
    /// </summary>
    public enum ServiceInstanceToPortPrototypeMappingSubtypesEnum
    {
        SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING,
    }
}
