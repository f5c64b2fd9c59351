namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementL_PARAGRAPH.
   /// (absStatus:VALID).
   /// </summary>
   public partial interface ILParagraph : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ILanguageSpecific
   {
      #region RawValue

      #region MixedContentItems

      /// <summary>
      /// Provides access to the mixedContent member for easy access or iteration
      /// of all mixedContent items, particularly if it only holds string type.
      /// </summary>
      ILParagraph_MixedContentItemsCollection MixedContentItems { get; }
      #endregion
      #endregion
   }
}
