using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Collection of the mixed note content items; every item added through Add or Insert gets this
   /// collection as its parent element.
   /// </summary>
   public class Note_ChoiceItemsCollection
                    : 
                    AutosarObjectCollection<INote_ChoiceItem>,
                    INote_ChoiceItemsCollection
   {
      #region Constructors
      public Note_ChoiceItemsCollection()
      {
      }

      public Note_ChoiceItemsCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Indexer Implementations

	  	  #endregion
      #region Implementation of IReferrableCollection
      /// <summary>
      /// Searches each item in order and returns the first non-null match, so an earlier item
      /// shadows a later one with the same short name; returns null when nothing matches or the
      /// collection is empty.
      /// </summary>
      public IAutosarReferrableObject this[string shortName]
      {
         get
         {
            foreach (var element in this)
            {
               var referrable = element[shortName];
               if (referrable != null)
               {
                  return referrable;
               }
            }
            return null;
         }
      }
      #endregion
      #region Implementation of IAbstractNote_ChoiceItemCollection

	  /// <summary>
	  /// Returns a typed view over this collection that exposes only the items of type TSub.
	  /// </summary>
	  public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INote_ChoiceItem
	  {
		  return new AutosarObjectChoiceSubcollection<TSub, INote_ChoiceItem>(this);
	  }
	

      #region Add, AddNew and AddNew<T> methods, as far as not inherited from ListPlus

      /// <summary>
      /// Adds an object of the type <see cref="INote_ChoiceItem"/> to the end of the collection.
      /// </summary>
      /// <param name="item">The object to be added.</param>
      public new void Add(INote_ChoiceItem item)
      {
         // The parent link is set after the base add, so the item is already in the list when it
         // learns its parent; a null item would throw on the cast-and-assign.
         base.Add(item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      /// <summary>
      /// Creates and adds an object of the type <see cref="INote_ChoiceItem"/> to the end 
      /// of the collection.
      /// </summary>
      /// <returns>The newly created object.</returns>
      public TT AddNew<TT>()
         where TT : class, INote_ChoiceItem
      {
         // Creation goes through the factory rather than a constructor, so the concrete type is
         // chosen by the factory for TT.
         var newInstance = V4xxMain.Factory.CreateInstanceOf<TT>();

         // Adds the instance to the collection.
         Add(newInstance);
         return newInstance;
      }
      
	        /// <summary>
        /// Creates and adds an object of the type <see cref="IMsrQueryP2"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IMsrQueryP2 AddNewMsrQueryP2()
        {
           var newInstance = V4xxMain.Factory.CreateMsrQueryP2();

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="IMultiLanguageParagraph"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
        {
           var newInstance = V4xxMain.Factory.CreateMultiLanguageParagraph();

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="IMultiLanguageVerbatim"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
        {
           var newInstance = V4xxMain.Factory.CreateMultiLanguageVerbatim();

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="IList"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IList AddNewList()
        {
           var newInstance = V4xxMain.Factory.CreateList();

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="IDefList"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IDefList AddNewDefList()
        {
           var newInstance = V4xxMain.Factory.CreateDefList();

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="ILabeledList"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public ILabeledList AddNewLabeledList()
        {
           var newInstance = V4xxMain.Factory.CreateLabeledList();

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="IMlFormula"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IMlFormula AddNewMlFormula()
        {
           var newInstance = V4xxMain.Factory.CreateMlFormula();

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="IMlFigure"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IMlFigure AddNewMlFigure()
        {
           var newInstance = V4xxMain.Factory.CreateMlFigure();

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="INote"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public INote AddNewNote()
        {
           var newInstance = V4xxMain.Factory.CreateNote();

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="ITraceableText"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public ITraceableText AddNewTraceableText()
        {
           // The factory is called with null here, so the new object starts without a short name.
           var newInstance = V4xxMain.Factory.CreateTraceableText(null);

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
                        /// <summary>
        /// Creates and adds an object of the type <see cref="IStructuredReq"/> to the end 
		/// of the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IStructuredReq AddNewStructuredReq()
        {
           // As with traceable text, the new object is created with a null argument and gets no
           // short name.
           var newInstance = V4xxMain.Factory.CreateStructuredReq(null);

           // Adds the instance to the collection.
           Add(newInstance);
           return newInstance;
        }
              #endregion

      #region List<INote_ChoiceItem> Members

      /// <summary>
      /// Inserts an objects of the type <see cref="INote_ChoiceItem"/> into the collection 
      /// at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which item should be inserted.</param>
      /// <param name="item">The object to insert.</param>
      public new void Insert(int index, INote_ChoiceItem item)
      {
         // Insert must set the parent just like Add; inserting only through the base list would
         // leave the item without a parent link.
         base.Insert(index, item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      #endregion
      #endregion
   }
}
