namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementL_PLAIN_TEXT.
   /// (absStatus:VALID).
   /// </summary>
   public partial interface ILPlainText : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ILanguageSpecific, IWhitespaceControlled, IMixedContentForPlainText
   {
      #region RawValue

      #region Value

      /// <summary>
      /// Gets or sets the <none> mixedContent item (which must be a string type)
      /// for this element.
      /// </summary>
      string Value{ get; set;}
      #endregion
      #endregion
   }
}
