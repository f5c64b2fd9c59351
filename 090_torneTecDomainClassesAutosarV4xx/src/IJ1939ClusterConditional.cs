using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IJ1939ClusterConditional of the AUTOSAR model.
    /// </summary>
    public interface IJ1939ClusterConditional : IJ1939ClusterContent, IAbstractCanClusterContent, ICommunicationClusterContent, IAutosarObject, IHasVariationPoint
    {
    }
}
