using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class is used to indicate that the enclosing SwcServiceDependency represents a service use case for the retrieval of a custom timestamp by the Intrusion Detection System Manager.
    /// </summary>
    public interface IIdsMgrCustomTimestampNeeds : IAutosarObject, IIdentifiable, IReferrable, IServiceNeeds, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeeds, IBswServiceDependency_ServiceNeeds
    {
    }
}
