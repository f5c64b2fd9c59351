/*
 * Holds the ordered, mixed-type items that make up a chapter, from paragraphs and tables to nested
 * chapters and topics, and points each item's parent link at this collection. Each AddNew method
 * creates one item through the V4xx factory, appends it through Add, and returns it for the caller
 * to fill, for example from XML. Short-name lookups search inside the items, and typed views of
 * one item kind are built on demand.
 */
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class Chapter_ChoiceItemsCollection: AutosarObjectCollection<IChapter_ChoiceItem>, IChapter_ChoiceItemsCollection
	{
		#region Constructors
		
		public Chapter_ChoiceItemsCollection()
		{
		}

		public Chapter_ChoiceItemsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Asks each item's own name indexer in order and returns the first non-null result, or
		/// null if there is none. The search therefore reaches whatever the items resolve by name,
		/// not only the items themselves.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
			    IAutosarReferrableObject autosarObject;
			    foreach (IChapter_ChoiceItem item in this)
			    {
				    autosarObject = item[shortName];
				    if (autosarObject != null)
				    {
					    return autosarObject;
				    }
			    }
			    return null;
			}
		}

		/// <summary>
		/// Builds a new subcollection wrapper over this collection on every call, typed to TSub;
		/// nothing is cached.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IChapter_ChoiceItem
		{
			return new AutosarObjectChoiceSubcollection<TSub, IChapter_ChoiceItem>(this);
		}
		
		#endregion

		#region Methods
		
		/// <summary>
		/// Every AddNew method goes through here, and this is what gives each new item this
		/// collection as its parent.
		/// </summary>
		public void Add(IChapter_ChoiceItem item)
		{
			base.Add(item);
		    item.ParentElement = this;
		}

		/// <summary>
		/// Generic form of the typed AddNew methods; TT must be a type the factory's
		/// CreateInstanceOf can build.
		/// </summary>
		public TT AddNew<TT>() where TT : class, IChapter_ChoiceItem
		{
			TT item = V4xxMain.Factory.CreateInstanceOf<TT>();
			Add(item);
			return item;
		}

		public IMsrQueryP1 AddNewMsrQueryP1()
		{
			IMsrQueryP1 item = V4xxMain.Factory.CreateMsrQueryP1();
			Add(item);
			return item;
		}

		public IMsrQueryP2 AddNewMsrQueryP2()
		{
			IMsrQueryP2 item = V4xxMain.Factory.CreateMsrQueryP2();
			Add(item);
			return item;
		}

		public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
		{
			IMultiLanguageParagraph item = V4xxMain.Factory.CreateMultiLanguageParagraph();
			Add(item);
			return item;
		}

		public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
		{
			IMultiLanguageVerbatim item = V4xxMain.Factory.CreateMultiLanguageVerbatim();
			Add(item);
			return item;
		}

		public IList AddNewList()
		{
			IList item = V4xxMain.Factory.CreateList();
			Add(item);
			return item;
		}

		public IDefList AddNewDefList()
		{
			IDefList item = V4xxMain.Factory.CreateDefList();
			Add(item);
			return item;
		}

		public ILabeledList AddNewLabeledList()
		{
			ILabeledList item = V4xxMain.Factory.CreateLabeledList();
			Add(item);
			return item;
		}

		public IMlFormula AddNewMlFormula()
		{
			IMlFormula item = V4xxMain.Factory.CreateMlFormula();
			Add(item);
			return item;
		}

		public IMlFigure AddNewMlFigure()
		{
			IMlFigure item = V4xxMain.Factory.CreateMlFigure();
			Add(item);
			return item;
		}

		public INote AddNewNote()
		{
			INote item = V4xxMain.Factory.CreateNote();
			Add(item);
			return item;
		}

		public ITraceableText AddNewTraceableText()
		{
			ITraceableText item = V4xxMain.Factory.CreateTraceableText();
			Add(item);
			return item;
		}

		public IStructuredReq AddNewStructuredReq()
		{
			IStructuredReq item = V4xxMain.Factory.CreateStructuredReq();
			Add(item);
			return item;
		}

		public ITable AddNewTable()
		{
			ITable item = V4xxMain.Factory.CreateTable();
			Add(item);
			return item;
		}

		public ITraceableTable AddNewTraceableTable()
		{
			ITraceableTable item = V4xxMain.Factory.CreateTraceableTable();
			Add(item);
			return item;
		}

		public IPrms AddNewPrms()
		{
			IPrms item = V4xxMain.Factory.CreatePrms();
			Add(item);
			return item;
		}

		public ITopic1 AddNewTopic1()
		{
			ITopic1 item = V4xxMain.Factory.CreateTopic1();
			Add(item);
			return item;
		}

		public IMsrQueryTopic1 AddNewMsrQueryTopic1()
		{
			IMsrQueryTopic1 item = V4xxMain.Factory.CreateMsrQueryTopic1();
			Add(item);
			return item;
		}

		/// <summary>
		/// Chapters can contain chapters; the new child's parent is this collection, not the
		/// chapter that owns it.
		/// </summary>
		public IChapter AddNewChapter()
		{
			IChapter item = V4xxMain.Factory.CreateChapter();
			Add(item);
			return item;
		}

		public IMsrQueryChapter AddNewMsrQueryChapter()
		{
			IMsrQueryChapter item = V4xxMain.Factory.CreateMsrQueryChapter();
			Add(item);
			return item;
		}

		/// <summary>
		/// Places the item at index and links its parent; valid indexes are whatever the base
		/// Insert accepts.
		/// </summary>
		public void Insert(int index, IChapter_ChoiceItem item)
		{
			base.Insert(index, item);
		    item.ParentElement = this;
		}
		
		#endregion
	}
}
