using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are:\n ApplicationAssocMapValueSpecification\n ApplicationRuleBasedValueSpecification\n ApplicationValueSpecification\n ArrayValueSpecification\n CompositeRuleBasedValueSpecification\n ConstantReference\n NotAvailableValueSpecification\n NumericalRuleBasedValueSpecification\n NumericalValueSpecification\n RecordValueSpecification\n ReferenceValueSpecification\n TextValueSpecification
    /// </summary>
    public interface IArrayValueSpecification_Element : IAutosarObject
    {
    }
}
