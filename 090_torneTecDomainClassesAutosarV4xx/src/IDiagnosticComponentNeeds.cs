using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to specify the service needs for the configuration of component events.
    /// </summary>
    public interface IDiagnosticComponentNeeds : IDiagnosticCapabilityElement, IServiceNeeds, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IBswServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeeds
    {
    }
}
