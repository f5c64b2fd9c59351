namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILLongName_MixedContentItem
   /// elements.
   /// </summary>
   public partial interface ILLongName_MixedContentItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILLongName_MixedContentItem>
   {
      #region GetSubcollection

      /// <summary>
      /// Gets the elements of the collection as a subcollection of the base
      /// element type.
      /// </summary>
      new torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILLongName_MixedContentItem;
      #endregion

      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new TT AddNew<TT>() where TT : class, ILLongName_MixedContentItem;

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ITt AddNewTt();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IEmphasisText AddNewEmphasisText();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ISupscriptSupObject AddNewSupscriptSupObject();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ISupscriptSubObject AddNewSupscriptSubObject();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IIndexEntry AddNewIndexEntry();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IStringObject AddNewStringObject();
      #endregion
   }
}
