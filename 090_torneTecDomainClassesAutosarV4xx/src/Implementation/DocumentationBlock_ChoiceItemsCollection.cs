namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

/**********************************************************************************************************************
* DocumentationBlock_ChoiceItemsCollection
**********************************************************************************************************************/
   public class DocumentationBlock_ChoiceItemsCollection : AutosarObjectCollection <IDocumentationBlock_ChoiceItem>, IDocumentationBlock_ChoiceItemsCollection
   {

      /// <summary>
      /// A collection built without a parent is not tied to any block until one is assigned.
      /// </summary>
      public DocumentationBlock_ChoiceItemsCollection()
      {
      }

      /// <param name="parent"></param>
      public DocumentationBlock_ChoiceItemsCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #region Interface IAutosarObject implementation
      /// <summary>
      /// Gets the item with the selected ShortName.
      /// </summary>
      public new IAutosarReferrableObject this[string shortName]
      {
         get
         {
            IAutosarReferrableObject item;
            // The base enumerator is used so the walk covers the stored items in their stored
            // order.
            System.Collections.Generic.IEnumerator<IDocumentationBlock_ChoiceItem> enumerator = base.GetEnumerator();
            while (enumerator.MoveNext())
            {
               // Each item is asked in collection order and the first non-null result is returned.
               // If two items know the same short name, the earlier item wins. An empty
               // collection, or no match, returns null.
               item = enumerator.Current[shortName];
               if (item != null)
                  return item;
            }
            return null;
         }
      }
      #endregion

      /// <summary>
      /// Gets a subcollection of type IDocumentationBlock_ChoiceItem with
      /// the selected types implementing IDocumentationBlock_ChoiceItem.
      /// </summary>
      public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDocumentationBlock_ChoiceItem
      {
         // The subcollection wraps this collection, giving typed access to its items of type TSub.
         return new AutosarObjectChoiceSubcollection<TSub, IDocumentationBlock_ChoiceItem>(this);
      }

      /// <summary>
      /// Adds an instance of IDocumentationBlock_ChoiceItem at the end of the collection.
      /// </summary>
      /// <param name="item">Must not be null.</param>
      public void Add(IDocumentationBlock_ChoiceItem item)
      {
         base.Add(item);
         // The parent is set to this collection, not to the owning block. It is set after
         // base.Add, so the item is already stored when its parent changes.
         item.ParentElement = this;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <typeparam name="TT">Type of the new element. Must not be abstract.</typeparam>
      /// <returns>The new instance of selected type.</returns>
      public TT AddNew<TT>()
         where TT : class, IDocumentationBlock_ChoiceItem
      {
         TT item;
         // The factory creates the instance with a null argument and the result is cast with "as".
         // Add then appends it and sets its parent.
         item = V4xxMain.Factory.CreateInstanceOf<TT>(null) as TT;
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public IMsrQueryP2 AddNewMsrQueryP2()
      {
         IMsrQueryP2 item;
         // Each AddNew method creates its item through the factory and appends it through Add, so
         // every new item has this collection as its parent.
         item = V4xxMain.Factory.CreateMsrQueryP2();
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
      {
         IMultiLanguageParagraph item;
         item = V4xxMain.Factory.CreateMultiLanguageParagraph();
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
      {
         IMultiLanguageVerbatim item;
         item = V4xxMain.Factory.CreateMultiLanguageVerbatim();
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public IList AddNewList()
      {
         IList item;
         item = V4xxMain.Factory.CreateList();
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public IDefList AddNewDefList()
      {
         IDefList item;
         item = V4xxMain.Factory.CreateDefList();
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public ILabeledList AddNewLabeledList()
      {
         ILabeledList item;
         item = V4xxMain.Factory.CreateLabeledList();
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public IMlFormula AddNewMlFormula()
      {
         IMlFormula item;
         item = V4xxMain.Factory.CreateMlFormula();
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public IMlFigure AddNewMlFigure()
      {
         IMlFigure item;
         item = V4xxMain.Factory.CreateMlFigure();
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public INote AddNewNote()
      {
         INote item;
         item = V4xxMain.Factory.CreateNote();
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public ITraceableText AddNewTraceableText()
      {
         ITraceableText item;
         // The traceable text is created with a null argument before it is appended.
         item = V4xxMain.Factory.CreateTraceableText(null);
         Add(item);
         return item;
      }

      /// <summary>
      /// Gets a new instance of selected type and adds it at the end of the collection.
      /// </summary>
      /// <returns>The new instance of selected type.</returns>
      public IStructuredReq AddNewStructuredReq()
      {
         IStructuredReq item;
         // The structured requirement is created with a null argument before it is appended.
         item = V4xxMain.Factory.CreateStructuredReq(null);
         Add(item);
         return item;
      }

      /// <summary>
      /// Inserts an instance of IDocumentationBlock_ChoiceItem into the collection.
      /// </summary>
      /// <param name="index">Index at which the element is inserted.</param>
      /// <param name="item">Must not be null.</param>
      public void Insert(int index, IDocumentationBlock_ChoiceItem item)
      {
         base.Insert(index, item);
         // As in Add, the parent is set only after the item is stored at the given index. The
         // index range is left to base.Insert.
         item.ParentElement = this;
      }
   } // class

} // namespace
