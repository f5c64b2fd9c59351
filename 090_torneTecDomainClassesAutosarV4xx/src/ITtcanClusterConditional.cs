using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanClusterConditional of the AUTOSAR model.
    /// </summary>
    public interface ITtcanClusterConditional : ITtcanClusterContent, IAbstractCanClusterContent, ICommunicationClusterContent, IAutosarObject, IHasVariationPoint
    {
    }
}
