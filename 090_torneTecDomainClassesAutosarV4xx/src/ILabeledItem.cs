namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementLABELED_ITEM.
   /// (absStatus:VALID).
   /// </summary>
   public partial interface ILabeledItem : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IDocumentViewSelectable, IPaginateable, IHasVariationPoint
   {
      #region HelpEntry

      /// <summary>
      /// Provides access to the attribute LABELED_ITEM.helpEntry.
      /// </summary>
      string HelpEntry { get; set; }
      #endregion

      #region ItemLabel

      /// <summary>
      /// Provides access to the aggregated element in role LABELED_ITEM.itemLabel.
      /// </summary>
      IMultiLanguageOverviewParagraph ItemLabel { get; set; }

      /// <summary>
      /// Creates the aggregated element in role LABELED_ITEM.itemLabel.
      /// </summary>
      IMultiLanguageOverviewParagraph CreateItemLabel();
      #endregion

      #region ChoiceItems

      /// <summary>
      /// Provides access to the aggregated elements in role LABELED_ITEM.choiceItems.
      /// </summary>
      ILabeledItem_ChoiceItemsCollection ChoiceItems { get; }
      #endregion
   }
}
