using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection for <see cref="IChapterModel_ChoiceItem"/> objects.
  /// </summary>
	public class ChapterModel_ChoiceItemsCollection : AutosarObjectCollection<IChapterModel_ChoiceItem>, IChapterModel_ChoiceItemsCollection
	{
		/// <summary>
		/// Constructor.
		/// Creates a new collection without parent.
		/// </summary>
		public ChapterModel_ChoiceItemsCollection() : base() {}

		/// <summary>
		/// Constructor.
		/// Creates a new collection with a given parent.
		/// </summary>
		/// <param name="parent">The parent object.</param>
		public ChapterModel_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Index operator to receive a reference to a collection item.
		/// </summary>
		/// <param name="shortName">Short name of the desired item.</param>
		/// <returns>Reference to a model object.</returns>
		public new IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Each choice item is asked in insertion order, so when two items can resolve the
				// same short name, the earlier item wins.
				foreach(IChapterModel_ChoiceItem choiceItem in this)
				{
					IAutosarReferrableObject found = choiceItem[shortName];
					if (found != null) return found;
				}
				// An empty collection, or a name that no item resolves, yields null rather than
				// throwing.
				return null;
			}
		}

		/// <summary>
		/// Gets a subcollection with objects of a certain type.
		/// </summary>
		/// <typeparam name="TSub">Specifies the type of the subcollection items. Must be derived from <see cref="IChapterModel_ChoiceItem"/></typeparam>
		/// <returns>A new subcollection containing all items of the given type.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
			where TSub : class,IChapterModel_ChoiceItem
		{
			// The subcollection is built over this collection rather than copied from it, so it
			// reflects the items that TSub selects from here.
			AutosarObjectChoiceSubcollection<TSub,IChapterModel_ChoiceItem> result = new AutosarObjectChoiceSubcollection<TSub,IChapterModel_ChoiceItem>(this);
			return result;
		}

		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		/// <param name="item">The new object to be added.</param>
		public void Add(IChapterModel_ChoiceItem item)
		{
			// The base list is updated before the parent link is set, so an item is only
			// re-parented once it is actually stored here.
			base.Add(item);
			// Every item added through this method points back to this collection as its parent;
			// adding the same item to a second collection moves its parent link there.
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new object of a given type to the collection.
		/// </summary>
		/// <typeparam name="TT">Specifies the type of the new object. Must be derived from <see cref="IChapterModel_ChoiceItem"/></typeparam>
		/// <returns>New object of the given type.</returns>
		public TT AddNew<TT>()
			where TT : class,IChapterModel_ChoiceItem
		{
			// The factory is given a null parent here; Add sets the parent to this collection on
			// the next line.
			TT result = V4xxMain.Factory.CreateInstanceOf<TT>(null);
			// This routes through the local Add so that the new item receives its parent link.
			Add(result);
			return result;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IMsrQueryP1"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IMsrQueryP1"/>.</returns>
		public IMsrQueryP1 AddNewMsrQueryP1()
		{
			IMsrQueryP1 newMsrQueryP1 = V4xxMain.Factory.CreateMsrQueryP1();
			Add(newMsrQueryP1);
			return newMsrQueryP1;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IMsrQueryP2"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IMsrQueryP2"/>.</returns>
		public IMsrQueryP2 AddNewMsrQueryP2()
		{
			IMsrQueryP2 newMsrQueryP2 = V4xxMain.Factory.CreateMsrQueryP2();
			Add(newMsrQueryP2);
			return newMsrQueryP2;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IMultiLanguageParagraph"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IMultiLanguageParagraph"/>.</returns>
		public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
		{
			IMultiLanguageParagraph newMultiLanguageParagraph = V4xxMain.Factory.CreateMultiLanguageParagraph();
			Add(newMultiLanguageParagraph);
			return newMultiLanguageParagraph;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IMultiLanguageVerbatim"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IMultiLanguageVerbatim"/>.</returns>
		public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
		{
			IMultiLanguageVerbatim newMultiLanguageVerbatim = V4xxMain.Factory.CreateMultiLanguageVerbatim();
			Add(newMultiLanguageVerbatim);
			return newMultiLanguageVerbatim;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IList"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IList"/>.</returns>
		public IList AddNewList()
		{
			IList newList = V4xxMain.Factory.CreateList();
			Add(newList);
			return newList;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IDefList"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IDefList"/>.</returns>
		public IDefList AddNewDefList()
		{
			IDefList newDefList = V4xxMain.Factory.CreateDefList();
			Add(newDefList);
			return newDefList;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="ILabeledList"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="ILabeledList"/>.</returns>
		public ILabeledList AddNewLabeledList()
		{
			ILabeledList newLabeledList = V4xxMain.Factory.CreateLabeledList();
			Add(newLabeledList);
			return newLabeledList;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IMlFormula"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IMlFormula"/>.</returns>
		public IMlFormula AddNewMlFormula()
		{
			IMlFormula newMlFormula = V4xxMain.Factory.CreateMlFormula();
			Add(newMlFormula);
			return newMlFormula;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IMlFigure"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IMlFigure"/>.</returns>
		public IMlFigure AddNewMlFigure()
		{
			IMlFigure newMlFigure = V4xxMain.Factory.CreateMlFigure();
			Add(newMlFigure);
			return newMlFigure;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="INote"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="INote"/>.</returns>
		public INote AddNewNote()
		{
			INote newNote = V4xxMain.Factory.CreateNote();
			Add(newNote);
			return newNote;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="ITraceableText"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="ITraceableText"/>.</returns>
		public ITraceableText AddNewTraceableText()
		{
			// Creation methods that take an argument are passed null, and the parent is assigned
			// by Add afterwards.
			ITraceableText newTraceableText = V4xxMain.Factory.CreateTraceableText(null);
			Add(newTraceableText);
			return newTraceableText;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IStructuredReq"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IStructuredReq"/>.</returns>
		public IStructuredReq AddNewStructuredReq()
		{
			IStructuredReq newStructuredReq = V4xxMain.Factory.CreateStructuredReq(null);
			Add(newStructuredReq);
			return newStructuredReq;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="ITable"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="ITable"/>.</returns>
		public ITable AddNewTable()
		{
			ITable newTable = V4xxMain.Factory.CreateTable();
			Add(newTable);
			return newTable;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="ITraceableTable"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="ITraceableTable"/>.</returns>
		public ITraceableTable AddNewTraceableTable()
		{
			ITraceableTable newTraceableTable = V4xxMain.Factory.CreateTraceableTable(null);
			Add(newTraceableTable);
			return newTraceableTable;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IPrms"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IPrms"/>.</returns>
		public IPrms AddNewPrms()
		{
			IPrms newPrms = V4xxMain.Factory.CreatePrms();
			Add(newPrms);
			return newPrms;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="ITopic1"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="ITopic1"/>.</returns>
		public ITopic1 AddNewTopic1()
		{
			ITopic1 newTopic1 = V4xxMain.Factory.CreateTopic1(null);
			Add(newTopic1);
			return newTopic1;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IMsrQueryTopic1"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IMsrQueryTopic1"/>.</returns>
		public IMsrQueryTopic1 AddNewMsrQueryTopic1()
		{
			IMsrQueryTopic1 newMsrQueryTopic1 = V4xxMain.Factory.CreateMsrQueryTopic1();
			Add(newMsrQueryTopic1);
			return newMsrQueryTopic1;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IChapter"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IChapter"/>.</returns>
		public IChapter AddNewChapter()
		{
			// A chapter may contain further chapters through this collection, so a chapter
			// structure can nest to any depth.
			IChapter newChapter = V4xxMain.Factory.CreateChapter(null);
			Add(newChapter);
			return newChapter;
		}

		/// <summary>
		/// Adds a new object of the type <see cref="IMsrQueryChapter"/> to the collection.
		/// </summary>
		/// <returns>New object of the type <see cref="IMsrQueryChapter"/>.</returns>
		public IMsrQueryChapter AddNewMsrQueryChapter()
		{
			IMsrQueryChapter newMsrQueryChapter = V4xxMain.Factory.CreateMsrQueryChapter();
			Add(newMsrQueryChapter);
			return newMsrQueryChapter;
		}

		/// <summary>
		/// Inserts a new item at a given position.
		/// </summary>
		/// <param name="index">The index at which the new item shall be inserted.</param>
		/// <param name="item">The object to be inserted.</param>
		public void Insert(int index, IChapterModel_ChoiceItem item)
		{
			// The index follows the base list's Insert rules, so an index beyond Count fails
			// before any parent link is changed.
			base.Insert(index, item);
			// Inserted items get the same parent link as items added through Add.
			item.ParentElement = this;
		}
	}
}
