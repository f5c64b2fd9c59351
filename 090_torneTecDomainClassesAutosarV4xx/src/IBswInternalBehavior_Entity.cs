using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:\r\n BswCalledEntity\r\n BswInterruptEntity\r\n BswSchedulableEntity
    /// </summary>
    public interface IBswInternalBehavior_Entity : IAutosarObject, IAutosarReferrableObject
    {
    }
}
