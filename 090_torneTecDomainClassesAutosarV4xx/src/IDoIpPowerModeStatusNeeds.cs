using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The DoIpPowerModeStatusNeeds indicates that the software-component owning this ServiceNeeds is providing the PowerModeStatus for the DoIP service 0x4003 according to ISO 13400-2:2012.
    /// </summary>
    public interface IDoIpPowerModeStatusNeeds : IDoIpServiceNeeds, IServiceNeeds, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IBswServiceDependency_ServiceNeeds, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeeds
    {
    }
}
