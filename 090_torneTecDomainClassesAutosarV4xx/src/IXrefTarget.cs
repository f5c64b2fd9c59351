using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IXrefTarget of the AUTOSAR model.
    /// </summary>
    public interface IXrefTarget : ISingleLanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, ILParagraph_MixedContentItem, ISlParagraph_MixedContentItem, ISlOverviewParagraph_MixedContentItem, ILOverviewParagraph_MixedContentItem
    {
    }
}
