using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICanClusterConditional of the AUTOSAR model.
    /// </summary>
    public interface ICanClusterConditional : IAbstractCanClusterContent, ICommunicationClusterContent, IAutosarObject, IHasVariationPoint
    {
    }
}
