namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for IJ1939SharedAddressCluster
   /// elements.
   /// </summary>
   public partial interface IJ1939SharedAddressClusterCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IJ1939SharedAddressCluster>
   {
      #region Indexer

      /// <summary>
      /// Indexing access to the collection via the referrable's short name.
      /// Setter throws exception if there already exists an element with the
      /// same name.
      /// </summary>
      IJ1939SharedAddressCluster this[string shortName]{get;set;}
      #endregion

      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IJ1939SharedAddressCluster AddNew(string shortName = null);
      #endregion
   }
}
