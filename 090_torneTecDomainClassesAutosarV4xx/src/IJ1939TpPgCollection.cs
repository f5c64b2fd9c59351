namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for IJ1939TpPg elements.
   /// </summary>
   public partial interface IJ1939TpPgCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IJ1939TpPg>
   {
      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IJ1939TpPg AddNew();
      #endregion
   }
}
