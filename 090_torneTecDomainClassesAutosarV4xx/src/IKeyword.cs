namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Represents the content of an XML elementKeyword. (absStatus:VALID).
   /// </summary>
   public partial interface IKeyword : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
   {
      #region AbbrName

      /// <summary>
      /// Provides access to the attribute Keyword.abbrName.
      /// </summary>
      string AbbrName { get; set; }
      #endregion

      #region Classifications

      /// <summary>
      /// Provides access to the optional attribute Keyword.classifications.
      /// </summary>
      System.Collections.Generic.IList<string> Classifications { get; }
      #endregion
   }
}
