namespace torneTec.DomainClasses.Autosar.V4xx
{
   /// <summary>
   /// Specialized IAutosarObjectCollection for ILabeledItem_ChoiceItem elements.
   /// </summary>
   public partial interface ILabeledItem_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ILabeledItem_ChoiceItem>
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
      new torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILabeledItem_ChoiceItem;
      #endregion

      #region AddNew

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new TT AddNew<TT>() where TT : class, ILabeledItem_ChoiceItem;

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IMsrQueryP2 AddNewMsrQueryP2();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IMultiLanguageParagraph AddNewMultiLanguageParagraph();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IMultiLanguageVerbatim AddNewMultiLanguageVerbatim();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IList AddNewList();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IDefList AddNewDefList();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ILabeledList AddNewLabeledList();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IMlFormula AddNewMlFormula();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IMlFigure AddNewMlFigure();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new INote AddNewNote();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new ITraceableText AddNewTraceableText();

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      new IStructuredReq AddNewStructuredReq();
      #endregion
   }
}
