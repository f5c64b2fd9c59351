using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface INmClusterCoupling of the AUTOSAR model.
    /// </summary>
    public interface INmClusterCoupling : IAutosarObject, IHasVariationPoint
    {
    }
}
