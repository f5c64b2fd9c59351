using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: AgeConstraint ArbitraryEventTriggering BurstPatternEventTriggering ConcretePatternEventTriggering ExecutionOrderConstraint ExecutionTimeConstraint LatencyTimingConstraint OffsetTimingConstraint PeriodicEventTriggering SporadicEventTriggering SynchronizationPointConstraint SynchronizationTimingConstraint
    /// </summary>
    public interface ITimingExtension_TimingGuarantee : IAutosarObject, IAutosarReferrableObject
    {
    }
}
