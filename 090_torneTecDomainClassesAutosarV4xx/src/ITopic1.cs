using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// <para>Topic does not Allow an additional number in the toc. To begin a chapter that does not consume a number use Topic. Tags: xml.sequenceOffset=110</para>
    /// </summary>
    public interface ITopic1 : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IDocumentViewSelectable, IPaginateable, IChapter_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterModel_ChoiceItem, ITopicOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        /// <summary>
        /// Gets or sets the content of the HelpEntry XML element, using a string value.
        /// </summary>
        string HelpEntry
        {
            // A free-text string with no validation. The content of the topic is held in
            // ChoiceItems, not here.
            get;
            set;
        }

        /// <summary>
        /// Gets the content of the ChoiceItems subelement.
        /// </summary>
        ITopic1_ChoiceItemsCollection ChoiceItems { get; }
    }
}
