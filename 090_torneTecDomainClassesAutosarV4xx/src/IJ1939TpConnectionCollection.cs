namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for IJ1939TpConnection elements.
   /// </summary>
   public partial interface IJ1939TpConnectionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IJ1939TpConnection>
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
      new IJ1939TpConnection AddNew();
      #endregion
   }
}
