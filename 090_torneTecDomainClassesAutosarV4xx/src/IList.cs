using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
	/// <summary>
	/// Documentation list that can stand in many choice positions such as chapter, note, entry or
	/// topic content, which is why it implements so many choice-item interfaces.
	/// </summary>
	public interface IList : IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IDocumentViewSelectable, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IPaginateable, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
	{
		/// <summary>
		/// Gets or sets the <b>Type</b> property.
		/// </summary>
		ListEnum Type { get; set; }

		/// <summary>
		/// Indicates whether the <b>Type</b> property is set.
		/// </summary>
		bool HasType { get; set; }

		/// <summary>
		/// Gets or sets the <b>Items</b> property.
		/// </summary>
		IItemCollection Items { get; }

	} // IList
} // namespace torneTec.DomainClasses.Autosar.V4xx
