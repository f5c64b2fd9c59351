using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This abstract meta-class represents the ability to establish a flat (as opposed to an instanceRef) reference to model elements out of the context of target-configuration.
    /// </summary>
    public interface IApmcAbstractReferenceValue : IApmcReferenceValue, IApmcContainerElementValue, IApmcIndexableValue, IApmcAbstractValue, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
