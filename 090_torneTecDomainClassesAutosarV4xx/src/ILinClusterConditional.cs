using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ILinClusterConditional of the AUTOSAR model.
    /// </summary>
    public interface ILinClusterConditional : ICommunicationClusterContent, IAutosarObject, IHasVariationPoint
    {
    }
}
