using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBr of the AUTOSAR model.
    /// </summary>
    public interface IBr : IAutosarObject, ISlParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ILParagraph_MixedContentItem, ILVerbatim_MixedContentItem, ILOverviewParagraph_MixedContentItem
    {
    }
}
