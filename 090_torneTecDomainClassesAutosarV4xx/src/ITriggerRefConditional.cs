using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerRefConditional of the AUTOSAR model.
    /// </summary>
    public interface ITriggerRefConditional : IAutosarObject, IHasVariationPoint
    {
    }
}
