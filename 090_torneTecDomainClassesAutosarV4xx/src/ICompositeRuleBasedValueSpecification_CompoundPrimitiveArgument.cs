using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument of the AUTOSAR model.
    /// </summary>
    public interface ICompositeRuleBasedValueSpecification_CompoundPrimitiveArgument : IAutosarObject
    {
    }
}
