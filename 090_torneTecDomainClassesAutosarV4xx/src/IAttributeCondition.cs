using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAttributeCondition of the AUTOSAR model.
    /// </summary>
    public interface IAttributeCondition : IAbstractMultiplicityRestriction, IAbstractCondition, IClassContentConditional_Condition, IInvertCondition_Condition
    {
    }
}
