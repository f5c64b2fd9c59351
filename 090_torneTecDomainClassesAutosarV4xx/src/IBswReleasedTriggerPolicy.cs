using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswReleasedTriggerPolicy of the AUTOSAR model.
    /// </summary>
    public interface IBswReleasedTriggerPolicy : IBswApiOptions, IAutosarObject, IHasVariationPoint
    {
    }
}
