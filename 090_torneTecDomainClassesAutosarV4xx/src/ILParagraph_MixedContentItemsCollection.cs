namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILParagraph_MixedContentItem
   /// elements.
   /// </summary>
   public partial interface ILParagraph_MixedContentItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILParagraph_MixedContentItem>
   {
      #region Indexer

      /// <summary>
      /// Indexing access to the collection via the referrable's short name.
      /// </summary>
      new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {get;}
      #endregion

      #region GetSubcollection

      /// <summary>
      /// Gets the elements of the collection as a subcollection of the base
      /// element type.
      /// </summary>
      new torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILParagraph_MixedContentItem;
      #endregion

      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new TT AddNew<TT>() where TT : class, ILParagraph_MixedContentItem;

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ISlParagraph AddNewSlParagraph();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ITraceableObjectRef AddNewTraceableObjectRef();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ITt AddNewTt();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IBr AddNewBr();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IXref AddNewXref();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IXrefTarget AddNewXrefTarget();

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
      new IStd AddNewStd();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IXdoc AddNewXdoc();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IXfile AddNewXfile();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IStringObject AddNewStringObject();
      #endregion
   }
}
