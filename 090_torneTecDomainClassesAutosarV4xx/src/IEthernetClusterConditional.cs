using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEthernetClusterConditional of the AUTOSAR model.
    /// </summary>
    public interface IEthernetClusterConditional : IEthernetClusterContent, ICommunicationClusterContent, IAutosarObject, IHasVariationPoint
    {
    }
}
