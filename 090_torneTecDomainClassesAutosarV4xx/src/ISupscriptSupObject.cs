using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ISupscriptSupObject of the AUTOSAR model.
    /// </summary>
    public interface ISupscriptSupObject : ISupscriptObject, IAutosarObject, ISlParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, IIndexEntry_MixedContentItem, ILLongName_MixedContentItem, ILParagraph_MixedContentItem, IEmphasisText_MixedContentItem, ISingleLanguageUnitNames_MixedContentItem, ISingleLanguageLongName_MixedContentItem, ILOverviewParagraph_MixedContentItem
    {
    }
}
