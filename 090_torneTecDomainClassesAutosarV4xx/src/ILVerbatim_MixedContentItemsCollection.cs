namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILVerbatim_MixedContentItem
   /// elements.
   /// </summary>
   public partial interface ILVerbatim_MixedContentItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILVerbatim_MixedContentItem>
   {
      #region GetSubcollection

      /// <summary>
      /// Gets the elements of the collection as a subcollection of the base
      /// element type.
      /// </summary>
      new torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILVerbatim_MixedContentItem;
      #endregion

      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new TT AddNew<TT>() where TT : class, ILVerbatim_MixedContentItem;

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
      new IXref AddNewXref();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IBr AddNewBr();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IStringObject AddNewStringObject();
      #endregion
   }
}
