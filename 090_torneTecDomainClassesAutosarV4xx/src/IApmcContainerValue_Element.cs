using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IApmcContainerValue_Element of the AUTOSAR model.
    /// </summary>
    public interface IApmcContainerValue_Element : IAutosarObject, IAutosarReferrableObject
    {
    }
}
