using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface for the elements in a choice collection. Valid element types are: BooleanValueVariationPoint DiagnosticDebounceBehaviorEnumValueVariationPoint DiagnosticIndicatorTypeEnumValueVariationPoint DiagnosticTestResultUpdateEnumValueVariationPoint DiagnosticUdsSeverityEnumValueVariationPoint DiagnosticWwhObdDtcClassEnumValueVariationPoint FloatValueVariationPoint IntegerValueVariationPoint Limit NameTokenValueVariationPoint NumericalValueVariationPoint PositiveIntegerValueVariationPoint TimeValueValueVariationPoint UnlimitedIntegerValueVariationPoint
    /// </summary>
    public interface IVariationPointProxy_ValueAccess : IAutosarObject
    {
    }
}
