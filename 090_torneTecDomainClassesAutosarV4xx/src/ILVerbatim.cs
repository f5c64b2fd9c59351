namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementL_VERBATIM.
   /// (absStatus:VALID).
   /// </summary>
   public partial interface ILVerbatim : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ILanguageSpecific, IWhitespaceControlled
   {
      #region RawValue

      #region MixedContentItems

      /// <summary>
      /// Provides access to the mixedContent member for easy access or iteration
      /// of all mixedContent items, particularly if it only holds string type.
      /// </summary>
      ILVerbatim_MixedContentItemsCollection MixedContentItems { get; }
      #endregion
      #endregion
   }
}
