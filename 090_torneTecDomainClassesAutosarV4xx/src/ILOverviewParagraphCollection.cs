namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILOverviewParagraph elements.
   /// </summary>
   public partial interface ILOverviewParagraphCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILOverviewParagraph>
   {
      #region Indexer

      /// <summary>
      /// Indexing access to the collection via the referrable's short name.
      /// </summary>
      new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
      #endregion

      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ILOverviewParagraph AddNew();
      #endregion
   }
}
