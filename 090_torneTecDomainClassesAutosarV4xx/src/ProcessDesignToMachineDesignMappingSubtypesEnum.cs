/*
 * A one-member enum holding PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING at the implicit value 0.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public enum ProcessDesignToMachineDesignMappingSubtypesEnum
    {
        PROCESS_DESIGN_TO_MACHINE_DESIGN_MAPPING
    }
}
