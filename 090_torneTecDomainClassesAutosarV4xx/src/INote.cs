/*
 * Declares a documentation note with an optional note type, a multilingual label and a collection
 * of content items. INote_ChoiceItem is in its own interface list, so a note can be nested in
 * another note's ChoiceItems, and AddNewNote on that collection creates one.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface INote : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IDocumentViewSelectable, IPaginateable, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
	{
		NoteTypeEnum NoteType { get; set; }
		
		bool HasNoteType { get; set; }

		IMultilanguageLongName Label { get; set; }

		INote_ChoiceItemsCollection ChoiceItems { get; }
		IMultilanguageLongName CreateLabel();
	}
}
