using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcAbstractReferenceValue of the AUTOSAR model.
    /// </summary>
    public interface IApmcAbstractReferenceValue : IApmcReferenceValue, IApmcContainerElementValue, IApmcIndexableValue, IApmcAbstractValue, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
