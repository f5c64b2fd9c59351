using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: \r\n ApplicationAssocMapValueSpecification\r\n ApplicationRuleBasedValueSpecification\r\n ApplicationValueSpecification\r\n ArrayValueSpecification\r\n CompositeRuleBasedValueSpecification\r\n ConstantReference\r\n NotAvailableValueSpecification\r\n NumericalRuleBasedValueSpecification\r\n NumericalValueSpecification\r\n RecordValueSpecification\r\n ReferenceValueSpecification\r\n TextValueSpecification
    /// </summary>
    public interface IRecordValueSpecification_Field : IAutosarObject
    {
    }
}
