namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILGraphic elements.
   /// </summary>
   public partial interface ILGraphicCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILGraphic>
   {
      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ILGraphic AddNew();
      #endregion
   }
}
