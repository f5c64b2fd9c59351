using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This is the implementation of the AUTOSAR class <see cref="IChapterContent_ChoiceItemsCollection"/>.
   /// </summary>
   public class ChapterContent_ChoiceItemsCollection : AutosarObjectCollection<IChapterContent_ChoiceItem>, IChapterContent_ChoiceItemsCollection
   {
      #region Constructors

      /// <summary>
      /// The default constructor.
      /// </summary>
      public ChapterContent_ChoiceItemsCollection()
      { }

      /// <summary>
      /// Constructor that is called by the parent objects to create the object and pass the constructor.
      /// </summary>
      /// <param name="parent">Parent object.</param>
      public ChapterContent_ChoiceItemsCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion Constructors

      #region IChapterContent_ChoiceItemsCollection Members

      /// <summary>
      /// Returns the contained objects with name shortname or null if the name is not found.
      /// </summary>
      /// <param name="shortName">ShortName.</param>
      public IAutosarReferrableObject this[string shortName]
      {
         // Asks each choice item in turn and returns the first match, so when two items resolve
         // the same short name, the one earlier in the collection wins.
         get
         {
            IAutosarReferrableObject ReferrableObject;
            // An empty collection never enters the loop and falls through to null.
            foreach (IChapterContent_ChoiceItem Element in this)
            {
               // The lookup goes into each item's own contents, so a short name found anywhere
               // inside an item is enough to return.
               ReferrableObject = Element[shortName];
               if (ReferrableObject != null) return ReferrableObject;
            }

            // Null, not an exception, tells the caller that no item knows the name.
            return null;
         }
      }

      /// <summary>
      /// Gets a collection containing the objects of type TSub.
      /// </summary>
      /// <typeparam name="TSub">Type of contained subclasses of IChapterContent_ChoiceItem.</typeparam>
      public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
         where TSub : class, IChapterContent_ChoiceItem
      {
         // The subcollection is built over this collection, so it filters by type on each use
         // instead of holding its own list of items.
         return new AutosarObjectChoiceSubcollection<TSub, IChapterContent_ChoiceItem>(this);
      }

      /// <summary>
      /// Adds a new element to the collection.
      /// </summary>
      /// <param name="item">IChapterContent_ChoiceItem to be added.</param>
      public new void Add(IChapterContent_ChoiceItem item)
      {
         // The base collection holds the item first; the parent link is set only afterwards, so if
         // the base add throws, the item keeps its old parent.
         base.Add(item);
         // The parent is this collection, not the owning model object, so walking up from an item
         // passes through the collection.
         item.ParentElement = this;
      }

      /// <summary>
      /// Generic method. This method creates an instance of type TT and adds it to the collection.
      /// </summary>
      public TT AddNew<TT>()
         where TT : class, IChapterContent_ChoiceItem
      {
         // The "as" cast gives null if the factory returns some other type; Add then fails on the
         // null item when it sets the parent.
         TT ContainedElement = (V4xxMain.Factory.CreateInstanceOf<TT>()) as TT;
         Add(ContainedElement);
         return ContainedElement;
      }


      /// <summary>
      ///	Adds a new Autosar object of the type IMsrQueryP1 to the collection.
      /// </summary>
      public IMsrQueryP1 AddNewMsrQueryP1()
      {
         // Every AddNew method below follows the same rule: create through the shared factory,
         // attach through Add so the parent link is set, and return the item so the caller can
         // fill it.
         IMsrQueryP1 ContainedElement = V4xxMain.Factory.CreateMsrQueryP1();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type IMsrQueryP2 to the collection.
      /// </summary>
      public IMsrQueryP2 AddNewMsrQueryP2()
      {
         IMsrQueryP2 ContainedElement = V4xxMain.Factory.CreateMsrQueryP2();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type IMultiLanguageParagraph to the collection.
      /// </summary>
      public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
      {
         IMultiLanguageParagraph ContainedElement = V4xxMain.Factory.CreateMultiLanguageParagraph();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type IMultiLanguageVerbatim to the collection.
      /// </summary>
      public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
      {
         IMultiLanguageVerbatim ContainedElement = V4xxMain.Factory.CreateMultiLanguageVerbatim();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type IList to the collection.
      /// </summary>
      public IList AddNewList()
      {
         IList ContainedElement = V4xxMain.Factory.CreateList();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type IDefList to the collection.
      /// </summary>
      public IDefList AddNewDefList()
      {
         IDefList ContainedElement = V4xxMain.Factory.CreateDefList();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type ILabeledList to the collection.
      /// </summary>
      public ILabeledList AddNewLabeledList()
      {
         ILabeledList ContainedElement = V4xxMain.Factory.CreateLabeledList();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type IMlFormula to the collection.
      /// </summary>
      public IMlFormula AddNewMlFormula()
      {
         IMlFormula ContainedElement = V4xxMain.Factory.CreateMlFormula();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type IMlFigure to the collection.
      /// </summary>
      public IMlFigure AddNewMlFigure()
      {
         IMlFigure ContainedElement = V4xxMain.Factory.CreateMlFigure();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type INote to the collection.
      /// </summary>
      public INote AddNewNote()
      {
         INote ContainedElement = V4xxMain.Factory.CreateNote();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type ITraceableText to the collection.
      /// </summary>
      public ITraceableText AddNewTraceableText()
      {
         ITraceableText ContainedElement = V4xxMain.Factory.CreateTraceableText();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type IStructuredReq to the collection.
      /// </summary>
      public IStructuredReq AddNewStructuredReq()
      {
         IStructuredReq ContainedElement = V4xxMain.Factory.CreateStructuredReq();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type ITable to the collection.
      /// </summary>
      public ITable AddNewTable()
      {
         ITable ContainedElement = V4xxMain.Factory.CreateTable();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type ITraceableTable to the collection.
      /// </summary>
      public ITraceableTable AddNewTraceableTable()
      {
         ITraceableTable ContainedElement = V4xxMain.Factory.CreateTraceableTable();
         Add(ContainedElement);
         return ContainedElement;
      }
      /// <summary>
      ///	Adds a new Autosar object of the type IPrms to the collection.
      /// </summary>
      public IPrms AddNewPrms()
      {
         IPrms ContainedElement = V4xxMain.Factory.CreatePrms();
         Add(ContainedElement);
         return ContainedElement;
      }

      #endregion

      #region ICollection Members

      /// <summary>
      /// Inserts an element of type IChapterContent_ChoiceItem to the collection.
      /// </summary>
      /// <param name="index">Position.</param>
      /// <param name="item">IChapterContent_ChoiceItem to be inserted.</param>
      public void Insert(int index, IChapterContent_ChoiceItem item)
      {
         // The index follows the base collection's bounds; the parent link is set only after the
         // insert succeeds.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion
   }
}
