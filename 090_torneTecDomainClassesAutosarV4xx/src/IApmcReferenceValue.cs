using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcReferenceValue of the AUTOSAR model.
    /// </summary>
    public interface IApmcReferenceValue : IApmcContainerElementValue, IApmcIndexableValue, IApmcAbstractValue, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
