using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class wraps a value of type Supscript as an object. This class is needed in choice collections to provide a unique type for Sub elements. Note, that choice elements cannot be pure simple types.
    /// </summary>
    public interface ISupscriptSubObject : ISupscriptObject, IAutosarObject, ISlParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, IIndexEntry_MixedContentItem, ILLongName_MixedContentItem, ILParagraph_MixedContentItem, IEmphasisText_MixedContentItem, ISingleLanguageUnitNames_MixedContentItem, ISingleLanguageLongName_MixedContentItem, ILOverviewParagraph_MixedContentItem
    {
    }
}
