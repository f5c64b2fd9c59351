namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILifeCycleInfo elements.
   /// </summary>
   public partial interface ILifeCycleInfoCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILifeCycleInfo>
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
      new ILifeCycleInfo AddNew();
      #endregion
   }
}
