using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IPortInterfaceMappingSet_PortInterfaceMapping of the AUTOSAR model.
    /// </summary>
    public interface IPortInterfaceMappingSet_PortInterfaceMapping : IAutosarObject, IAutosarReferrableObject
    {
    }
}
