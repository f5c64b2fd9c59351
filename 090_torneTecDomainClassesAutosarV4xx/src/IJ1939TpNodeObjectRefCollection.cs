namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for IJ1939TpNodeObjectRef elements.
   /// </summary>
   public partial interface IJ1939TpNodeObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IJ1939TpNodeObjectRef>
   {
      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IJ1939TpNodeObjectRef AddNew();
      #endregion
   }
}
