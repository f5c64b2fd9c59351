/*
 * Condition that points to a reference tailoring through ReferenceRef and can act as a
 * multiplicity restriction, an attribute condition or the operand of an inverted condition.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface IReferenceCondition : IAbstractMultiplicityRestriction, IAbstractCondition, IAttributeCondition, IClassContentConditional_Condition, IInvertCondition_Condition
    {
    #region Elements

        IReferenceTailoringObjectRef ReferenceRef { get; }

    #endregion

    }
}
