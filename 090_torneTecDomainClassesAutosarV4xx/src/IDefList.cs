using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the object of class 'IDefList'.
    /// </summary>
    /// <remarks>
    /// This construction block describes the explanation of a list of definition Items (DEF-ITEM).
    /// </remarks>
    public interface IDefList : IDocumentViewSelectable, IPaginateable, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
    {
        /// <summary>
        /// Gets the object 'DefItems' of type 'DefItem'.
        /// </summary>
        /// <value>
        /// The items to be defined.
        /// </value>
        IDefItemCollection DefItems { get;  }
    }
}
