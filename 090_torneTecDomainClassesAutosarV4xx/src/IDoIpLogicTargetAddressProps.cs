using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class acts as a target for references to the DoIpLogicTargetAddress and collects DoIpLogicTargetAddress specific settings.
    /// </summary>
    public interface IDoIpLogicTargetAddressProps : IAbstractDoIpLogicAddressProps, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IDoIpLogicAddress_DoIpLogicAddressProps
    {
    }
}
