/*
 * Collection of choice items for traceable text. It can hold a mix of item kinds: query,
 * paragraph, verbatim, list variants, formula, figure, note, nested traceable text and structured
 * requirement. Every add or insert sets the item's parent to the collection. The string indexer
 * searches the items for a referrable by short name, and GetSubcollection gives a view filtered to
 * a single item type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	public class TraceableText_ChoiceItemsCollection : AutosarObjectCollection<ITraceableText_ChoiceItem>, ITraceableText_ChoiceItemsCollection
	{
		#region Constructors

		public TraceableText_ChoiceItemsCollection()
			: base()
		{
		}

		public TraceableText_ChoiceItemsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Index operators

		public IAutosarReferrableObject this[string shortName]
		{
			get	
			{ 
				IAutosarReferrableObject foundItem;
				// Items are searched in order, and the first non-null result from an item's own
				// short-name lookup wins. An empty collection or a miss in every item returns
				// null.
				foreach(IAutosarObject iAutosarObject in this)
				{
					foundItem = iAutosarObject[shortName];
					if (foundItem != null)
						return foundItem;
				}
				return null;
			}
		}

		#endregion

		#region Implementation of ITraceableText_ChoiceItemsCollection



		#endregion


		#region Implementation of IXxxRealis


		#endregion


		#region Implementation of interface IAutosarObjectCollection

		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ITraceableText_ChoiceItem
		{
			// Returns a view over this same collection for the requested choice type, not a copy.
			return new AutosarObjectChoiceSubcollection<TSub, ITraceableText_ChoiceItem>(this);
		}


		new public void Add(ITraceableText_ChoiceItem item)
		{
			base.Add(item);
			// Setting the parent after the base add keeps ownership consistent for every item
			// kind.
			item.ParentElement = this;
		}

		public T AddNew<T>() where T : class, ITraceableText_ChoiceItem
		{
			// Generic creation through the factory for any choice type; each typed AddNew method
			// below does the same for one concrete kind.
			T theItem = V4xxMain.Factory.CreateInstanceOf<T>();
			this.Add(theItem);
			return theItem;
		}

		/// <summary>
		/// Each typed AddNew creates its item through the factory and appends it through Add, so
		/// the parent is set, and then returns the item for the caller to fill in.
		/// </summary>
		public IMsrQueryP2 AddNewMsrQueryP2()
		{
			IMsrQueryP2 theItem = V4xxMain.Factory.CreateMsrQueryP2();
			this.Add(theItem);
			return theItem;
		}

		public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
		{
			IMultiLanguageParagraph theItem = V4xxMain.Factory.CreateMultiLanguageParagraph();
			this.Add(theItem);
			return theItem;
		}

		public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
		{
			IMultiLanguageVerbatim theItem = V4xxMain.Factory.CreateMultiLanguageVerbatim();
			this.Add(theItem);
			return theItem;
		}

		public V4xx.IList AddNewList()
		{
			V4xx.IList theItem = V4xxMain.Factory.CreateList();
			this.Add(theItem);
			return theItem;
		}

		public IDefList AddNewDefList()
		{
			IDefList theItem = V4xxMain.Factory.CreateDefList();
			this.Add(theItem);
			return theItem;
		}

		public ILabeledList AddNewLabeledList()
		{
			ILabeledList theItem = V4xxMain.Factory.CreateLabeledList();
			this.Add(theItem);
			return theItem;
		}

		public IMlFormula AddNewMlFormula()
		{
			IMlFormula theItem = V4xxMain.Factory.CreateMlFormula();
			this.Add(theItem);
			return theItem;
		}

		public IMlFigure AddNewMlFigure()
		{
			IMlFigure theItem = V4xxMain.Factory.CreateMlFigure();
			this.Add(theItem);
			return theItem;
		}

		public INote AddNewNote()
		{
			INote theItem = V4xxMain.Factory.CreateNote();
			this.Add(theItem);
			return theItem;
		}

		public ITraceableText AddNewTraceableText()
		{
			ITraceableText theItem = V4xxMain.Factory.CreateTraceableText();
			this.Add(theItem);
			return theItem;
		}

		public IStructuredReq AddNewStructuredReq()
		{
			IStructuredReq theItem = V4xxMain.Factory.CreateStructuredReq();
			this.Add(theItem);
			return theItem;
		}

		public void Insert(int index, ITraceableText_ChoiceItem item)
		{
			base.Insert(index, item);
			// As with Add, the parent is set after the base insert.
			item.ParentElement = this;
		}



		#endregion

	}
}
