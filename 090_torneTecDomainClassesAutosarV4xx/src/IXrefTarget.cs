using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element specifies a reference target which can be scattered throughout the text.
    /// </summary>
    public interface IXrefTarget : ISingleLanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ILOverviewParagraph_MixedContentItem
    {
    }
}
