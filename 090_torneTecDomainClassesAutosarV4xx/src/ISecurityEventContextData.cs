using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISecurityEventContextData of the AUTOSAR model.
    /// </summary>
    public interface ISecurityEventContextData : IAutosarObject, IHasVariationPoint
    {
    }
}
