namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILVerbatim elements.
   /// </summary>
   public partial interface ILVerbatimCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILVerbatim>
   {
      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ILVerbatim AddNew();
      #endregion
   }
}
