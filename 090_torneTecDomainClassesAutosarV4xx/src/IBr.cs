using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element is the same as function here as in a HTML document i.e. it forces a line break.
    /// </summary>
    public interface IBr : IAutosarObject, ISlParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ILParagraph_MixedContentItem, ILVerbatim_MixedContentItem, ILOverviewParagraph_MixedContentItem
    {
    }
}
