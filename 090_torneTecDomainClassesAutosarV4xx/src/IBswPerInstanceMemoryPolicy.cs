using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The per-instance memory for which the BSW Scheduler using this policy.
    /// </summary>
    public interface IBswPerInstanceMemoryPolicy : IBswApiOptions, IAutosarObject, IHasVariationPoint
    {
    }
}
