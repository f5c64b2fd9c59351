namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILLongName elements.
   /// </summary>
   public partial interface ILLongNameCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILLongName>
   {
      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ILLongName AddNew();
      #endregion
   }
}
