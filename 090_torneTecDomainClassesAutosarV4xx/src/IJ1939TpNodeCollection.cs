namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for IJ1939TpNode elements.
   /// </summary>
   public partial interface IJ1939TpNodeCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IJ1939TpNode>
   {
      #region Indexer

      /// <summary>
      /// Indexing access to the collection via the referrable's short name.
      /// Setter throws exception if there already exists an element with the
      /// same name.
      /// </summary>
      IJ1939TpNode this[string shortName]{get;set;}
      #endregion

      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IJ1939TpNode AddNew(string shortName = null);
      #endregion
   }
}
