using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIdsMgrCustomTimestampNeeds of the AUTOSAR model.
    /// </summary>
    public interface IIdsMgrCustomTimestampNeeds : IAutosarObject, IIdentifiable, IReferrable, IServiceNeeds, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeeds, IBswServiceDependency_ServiceNeeds
    {
    }
}
