using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Specifies the needs on the configuration of the Synchronized Time-base Manager for one time-base. This class currently contains no attributes. An instance of this class is used to find out which ports of a software-component belong to this time-base in order to group the request and response ports of the same time-base. The actual time-base value is stored in the PortDefinedArgumentValue of the respective port specification.
    /// </summary>
    public interface ISyncTimeBaseMgrUserNeeds : IAutosarObject, IIdentifiable, IReferrable, IServiceNeeds, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeeds, IBswServiceDependency_ServiceNeeds
    {
    }
}
