using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A DoIP entity needs to be informed when an external tester is attached or activated. The DoIpActivationServiceNeeds specifies the trigger for such an event. Examples would be a Pdu via a regular communication bus, a PWM signal, or an I/O. For details please refer to the ISO 13400.
    /// </summary>
    public interface IDoIpActivationLineNeeds : IDoIpServiceNeeds, IServiceNeeds, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IBswServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeeds
    {
    }
}
