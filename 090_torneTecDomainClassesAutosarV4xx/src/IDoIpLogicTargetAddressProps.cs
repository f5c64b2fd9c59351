using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDoIpLogicTargetAddressProps of the AUTOSAR model.
    /// </summary>
    public interface IDoIpLogicTargetAddressProps : IAbstractDoIpLogicAddressProps, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IDoIpLogicAddress_DoIpLogicAddressProps
    {
    }
}
