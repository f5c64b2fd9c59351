using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for object reference. Valid target types are: BswCalledEntity BswInterruptEntity BswSchedulableEntity
    /// </summary>
    public interface IBswModuleEntityObjectRef : IAutosarObjectRef, IRef, IAutosarObject
    {
    }
}
