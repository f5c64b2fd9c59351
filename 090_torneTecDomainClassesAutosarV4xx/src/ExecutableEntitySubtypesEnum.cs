/*
 * Six constants in alphabetical order with implicit values from 0 (BSW_CALLED_ENTITY) to 5
 * (RUNNABLE_ENTITY).
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Ergänzung der ExecutableEntity
    /// </summary>
    public enum ExecutableEntitySubtypesEnum
    {
        BSW_CALLED_ENTITY,
        BSW_INTERRUPT_ENTITY,
        BSW_MODULE_ENTITY,
        BSW_SCHEDULABLE_ENTITY,
        EXECUTABLE_ENTITY,
        RUNNABLE_ENTITY,
    }
}
