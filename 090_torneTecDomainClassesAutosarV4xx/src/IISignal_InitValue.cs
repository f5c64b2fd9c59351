using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: ApplicationAssocMapValueSpecification ApplicationRuleBasedValueSpecification ApplicationValueSpecification ArrayValueSpecification CompositeRuleBasedValueSpecification ConstantReference NotAvailableValueSpecification NumericalRuleBasedValueSpecification NumericalValueSpecification RecordValueSpecification ReferenceValueSpecification TextValueSpecification
    /// </summary>
    public interface IISignal_InitValue : IAutosarObject
    {
    }
}
