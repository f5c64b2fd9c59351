using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem of the AUTOSAR model.
    /// </summary>
    public interface IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem : IAutosarObject
    {
    }
}
