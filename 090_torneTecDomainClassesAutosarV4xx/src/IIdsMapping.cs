using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IIdsMapping of the AUTOSAR model.
    /// </summary>
    public interface IIdsMapping : ISecurityEventContextMapping, GalroDorPackage_Element
    {
    }
}
