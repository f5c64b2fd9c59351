/*
 * Declares an execution time constraint that bounds an executable entity with a maximum and a
 * minimum time. The component is given by a settable instance reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutionTimeConstraint: ITimingConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
        IComponentInCompositionInstanceRef ComponentIref { get; set; }
        IExecutableEntityObjectRef ExecutableRef { get; }
        /// <summary>
        /// ExecutionTimeType is an enum and cannot be null, so the bool on the next line travels
        /// beside it.
        /// </summary>
        ExecutionTimeTypeEnum ExecutionTimeType { get; set; }
        bool HasExecutionTimeType { get; set; }
        IMultidimensionalTime Maximum { get; set; }
        IMultidimensionalTime Minimum { get; set; }

        IComponentInCompositionInstanceRef CreateComponentIref();
        /// <summary>
        /// Maximum and Minimum share the IMultidimensionalTime type, and each of these methods
        /// returns a new one.
        /// </summary>
        IMultidimensionalTime CreateMaximum();
        IMultidimensionalTime CreateMinimum();
    }
}
