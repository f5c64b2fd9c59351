using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a general kind of string object to be used wherever a restricted form of XHTML text is needed
    /// without attached identifier.
    /// 
    /// Tags: xml.globalElement=true
    /// </summary>
    public partial interface IStringObject : IAutosarObject, ILLongName_MixedContentItem, IEmphasisText_MixedContentItem, IIndexEntry_MixedContentItem, ILOverviewParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ISingleLanguageLongName_MixedContentItem, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem, ILVerbatim_MixedContentItem, IBlueprintFormula_MixedContentItem, IConditionByFormula_MixedContentItem, IIntegerValueVariationPoint_MixedContentItem, INumericalValueVariationPoint_MixedContentItem, IPositiveIntegerValueVariationPoint_MixedContentItem, ISingleLanguageUnitNames_MixedContentItem, IBooleanValueVariationPoint_MixedContentItem, ITimeValueValueVariationPoint_MixedContentItem, IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem, IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem, IDiagnosticTestResultUpdateEnumValueVariationPoint_MixedContentItem, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem, IDiagnosticWwhObdDtcClassEnumValueVariationPoint_MixedContentItem, IFloatValueVariationPoint_MixedContentItem, ILimit_MixedContentItem, INameTokenValueVariationPoint_MixedContentItem, IUnlimitedIntegerValueVariationPoint_MixedContentItem, ITimingConditionFormula_MixedContentItem, ITdEventOccurrenceExpressionFormula_MixedContentItem, IEcucQueryExpression_MixedContentItem, IEcucConditionFormula_MixedContentItem, IEcucParameterDerivationFormula_MixedContentItem, IFmConditionByFeaturesAndAttributes_MixedContentItem, IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem
    {
        /// <summary>
        /// The value of this SW object
        /// </summary>
        string Value { get; set; }
    }
}
