using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IJ1939RmOutgoingRequestServiceNeeds of the AUTOSAR model.
    /// </summary>
    public interface IJ1939RmOutgoingRequestServiceNeeds : IServiceNeeds, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IBswServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeeds
    {
    }
}
