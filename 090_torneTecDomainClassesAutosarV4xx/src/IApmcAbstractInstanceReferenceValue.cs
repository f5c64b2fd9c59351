using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcAbstractInstanceReferenceValue of the AUTOSAR model.
    /// </summary>
    public interface IApmcAbstractInstanceReferenceValue : IApmcReferenceValue, IApmcContainerElementValue, IApmcIndexableValue, IApmcAbstractValue, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
