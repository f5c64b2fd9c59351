using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The Trigger for which the BSW Scheduler using this policy.
    /// </summary>
    public interface IBswReleasedTriggerPolicy : IBswApiOptions, IAutosarObject, IHasVariationPoint
    {
    }
}
