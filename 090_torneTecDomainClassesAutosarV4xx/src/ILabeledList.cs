namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementLABELED_LIST.
   /// (absStatus:VALID).
   /// </summary>
   public partial interface ILabeledList : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDocumentViewSelectable, IPaginateable, IDocumentationBlock_ChoiceItem, IItem_ChoiceItem, ILabeledItem_ChoiceItem, INote_ChoiceItem, ITraceableText_ChoiceItem, IChapter_ChoiceItem, ITopicContent_ChoiceItem, IEntry_ChoiceItem, ITopic1_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, IHasVariationPoint
   {
      #region IndentSample

      /// <summary>
      /// Provides access to the optional aggregated element in role LABELED_LIST.
      /// indentSample.
      /// </summary>
      IIndentSample IndentSample { get; set; }

      /// <summary>
      /// Creates the optional element in role LABELED_LIST.indentSample.
      /// </summary>
      IIndentSample CreateIndentSample();
      #endregion

      #region LabeledItems

      /// <summary>
      /// Provides access to the aggregated elements in role LABELED_LIST.labeledItems.
      /// </summary>
      ILabeledItemCollection LabeledItems { get; }
      #endregion
   }
}
