using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Abstract meta-class that collects common properties for all specialized DoIpLogicAddressProps.
    /// </summary>
    public interface IAbstractDoIpLogicAddressProps : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
