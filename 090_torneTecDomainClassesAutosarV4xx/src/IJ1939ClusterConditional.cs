using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element was generated/modified due to an atpVariation stereotype.
    /// </summary>
    public interface IJ1939ClusterConditional : IJ1939ClusterContent, IAbstractCanClusterContent, ICommunicationClusterContent, IAutosarObject, IHasVariationPoint
    {
    }
}
