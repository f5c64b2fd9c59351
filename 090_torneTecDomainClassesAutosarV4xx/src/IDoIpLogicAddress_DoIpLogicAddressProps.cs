using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDoIpLogicAddress_DoIpLogicAddressProps of the AUTOSAR model.
    /// </summary>
    public interface IDoIpLogicAddress_DoIpLogicAddressProps : IAutosarObject, IAutosarReferrableObject
    {
    }
}
