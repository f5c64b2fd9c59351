using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This abstract meta-class represents the ability to establish a instanceRef (as opposed to flat) reference to model elements out of the context of target-configuration.
    /// </summary>
    public interface IApmcAbstractInstanceReferenceValue : IApmcReferenceValue, IApmcContainerElementValue, IApmcIndexableValue, IApmcAbstractValue, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
