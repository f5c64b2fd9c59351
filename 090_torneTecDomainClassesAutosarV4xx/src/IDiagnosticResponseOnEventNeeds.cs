using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class indicates a service use-case for the diagnostic service ResponseOnEvent.
    /// </summary>
    public interface IDiagnosticResponseOnEventNeeds : IDiagnosticCapabilityElement, IServiceNeeds, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IBswServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeeds
    {
    }
}
