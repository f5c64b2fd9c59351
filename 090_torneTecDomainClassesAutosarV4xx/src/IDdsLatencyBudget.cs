using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// LatencyBudget QoS policy in the DDS specification.
    /// </summary>
    public interface IDdsLatencyBudget : IAutosarObject
    {
        /// <summary>
        /// A double paired with HasLatencyBudgetDuration.
        /// </summary>
        double LatencyBudgetDuration { get; set; }
        bool HasLatencyBudgetDuration { get; set; }
    }
}
