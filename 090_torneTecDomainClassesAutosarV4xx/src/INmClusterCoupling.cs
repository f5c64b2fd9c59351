using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Attributes that are valid for each of the referenced (coupled) clusters.
    /// </summary>
    public interface INmClusterCoupling : IAutosarObject, IHasVariationPoint
    {
    }
}
