/*
 * Declares an execution order constraint tied to a base composition. Its ordered elements are kept
 * in a collection that can hold several element subtypes.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IExecutionOrderConstraint: ITimingConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
        ICompositionSwComponentTypeObjectRef BaseCompositionRef { get; }
        ExecutionOrderConstraintTypeEnum ExecutionOrderConstraintType { get; set; }
        bool HasExecutionOrderConstraintType { get; set; }
        /// <summary>
        /// IgnoreOrderAllowed, IsEvent and PermitMultipleReferencesToEe are strings, not bools, so
        /// this type does not limit them to true or false.
        /// </summary>
        string IgnoreOrderAllowed { get; set; }
        string IsEvent { get; set; }
        IExecutionOrderConstraint_OrderedElementsCollection OrderedElements { get; }
        string PermitMultipleReferencesToEe { get; set; }
    }
}
