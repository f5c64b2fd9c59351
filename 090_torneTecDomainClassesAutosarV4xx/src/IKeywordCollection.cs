namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for IKeyword elements.
   /// </summary>
   public partial interface IKeywordCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IKeyword>
   {
      #region Indexer

      /// <summary>
      /// Indexing access to the collection via the referrable's short name.
      /// Setter throws exception if there already exists an element with the
      /// same name.
      /// </summary>
      IKeyword this[string shortName]{get;set;}
      #endregion

      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IKeyword AddNew(string shortName = null);
      #endregion
   }
}
