using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class represents an event triggering type constraint with optional temporal
    /// separation (“Sporadic”). Inter-arrival times are below minimum in case of errors
    /// (fault, degradation) or in corner cases.
    /// </summary>
    public interface ISporadicEventTriggering : IAutosarObject, IIdentifiable, IEventTriggeringConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
        /// <summary>
        /// Sets or gets the property Jitter
        /// </summary>
        /// <value>The <see cref="MultidimensionalTime"/> instance.</value>
        IMultidimensionalTime Jitter { get; set; }

        /// <summary>
        /// Sets or gets the property Maximum Inter-Arrival Time
        /// </summary>
        /// <value>The <see cref="MultidimensionalTime"/> instance.</value>
        IMultidimensionalTime MaximumInterArrivalTime { get; set; }

        /// <summary>
        /// Sets or gets the property Minimum Inter-Arrival Time
        /// </summary>
        /// <value>The <see cref="MultidimensionalTime"/> instance.</value>
        IMultidimensionalTime MinimumInterArrivalTime { get; set; }

        /// <summary>
        /// Sets or gets the property Period
        /// </summary>
        /// <value>The <see cref="MultidimensionalTime"/> instance.</value>
        IMultidimensionalTime Period { get; set; }

        /// <summary>
        /// Factory method to create an instance for aggregation Jitter
        /// </summary>
        /// <returns>The created instance of type <see cref="MultidimensionalTime"/></returns>
        IMultidimensionalTime CreateJitter();

        /// <summary>
        /// Factory method to create an instance for aggregation Maximum Inter-Arrival Time
        /// </summary>
        /// <returns>The created instance of type <see cref="MultidimensionalTime"/></returns>
        IMultidimensionalTime CreateMaximumInterArrivalTime();

        /// <summary>
        /// Factory method to create an instance for aggregation Minimum Inter-Arrival Time
        /// </summary>
        /// <returns>The created instance of type <see cref="MultidimensionalTime"/></returns>
        IMultidimensionalTime CreateMinimumInterArrivalTime();

        /// <summary>
        /// Factory method to create an instance for aggregation Period
        /// </summary>
        /// <returns>The created instance of type <see cref="MultidimensionalTime"/></returns>
        IMultidimensionalTime CreatePeriod();
    }
}
