using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISwSystemconstSyscStringObjectRef of the AUTOSAR model.
    /// </summary>
    public interface ISwSystemconstSyscStringObjectRef : IAutosarObjectRef, IPositiveIntegerValueVariationPoint_MixedContentItem, IUnlimitedIntegerValueVariationPoint_MixedContentItem, IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem, INameTokenValueVariationPoint_MixedContentItem, ITimeValueValueVariationPoint_MixedContentItem, IBlueprintFormula_MixedContentItem, IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem, ILimit_MixedContentItem, IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem, IConditionByFormula_MixedContentItem, IBooleanValueVariationPoint_MixedContentItem, IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem, IFloatValueVariationPoint_MixedContentItem, IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem
    {
    }
}
