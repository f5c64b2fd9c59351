namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILPlainText elements.
   /// </summary>
   public partial interface ILPlainTextCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILPlainText>
   {
      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ILPlainText AddNew();
      #endregion
   }
}
