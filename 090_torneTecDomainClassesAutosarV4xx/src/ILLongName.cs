namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementL_LONG_NAME. (absStatus:VALID).
   /// </summary>
   public partial interface ILLongName : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ILanguageSpecific
   {
      #region RawValue

      #region ValueAsString

      /// <summary>
      /// Provides the mixedContent value either of the first <none> mixedContent
      /// item (which must be a string type) or of any Tt, EmphasisText,
      /// SupscriptSupObject, SupscriptSubObject mixedContent item.
      /// </summary>
      string ValueAsString{ get; set;}
      #endregion
      #endregion

      #region BlueprintValue

      /// <summary>
      /// Provides the mixedContent value either of the first <none> mixedContent
      /// item (which must be a string type) or of any Tt, EmphasisText, SupscriptSupObject,
      /// SupscriptSubObject mixedContent item.
      /// </summary>
      string BlueprintValue{ get; set;}
      #endregion

      #region MixedContentItems

      /// <summary>
      /// Provides access to the mixedContent member for easy access or iteration
      /// of all mixedContent items, particularly if it only holds string type.
      /// </summary>
      ILLongName_MixedContentItemsCollection MixedContentItems { get; }
      #endregion
   }
}
