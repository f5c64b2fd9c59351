/*
 * Holds the ordered mixed content of an entry as IEntry_ChoiceItem objects: paragraphs, verbatim
 * blocks, lists, formulas, figures, notes and other kinds. Each AddNew method asks the shared
 * factory for one concrete kind and passes it to Add, which stores it and makes this collection
 * its parent. Short-name lookup asks each item in turn, and GetSubcollection gives a view limited
 * to one item type.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[Serializable]
	public class Entry_ChoiceItemsCollection  : AutosarObjectCollection<IEntry_ChoiceItem>, IEntry_ChoiceItemsCollection, IAutosarObjectCollection<IEntry_ChoiceItem>, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection
	{
		public Entry_ChoiceItemsCollection()
		{
		}
		
		public Entry_ChoiceItemsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Returns the first non-null match in list order, so if two items could resolve the same
		/// short name the earlier one wins; an empty collection gives null.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject foundObject;
				foreach (IEntry_ChoiceItem item in this)
				{
					foundObject = ((IAutosarObject)item)[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Builds a new view object over this collection on each call; nothing is cached here.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IEntry_ChoiceItem
		{
			return new AutosarObjectChoiceSubcollection<TSub, IEntry_ChoiceItem>(this);
		}
		
		public new void Add(IEntry_ChoiceItem item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		
		/// <summary>
		/// Generic form of the typed AddNew methods below: the factory builds an instance of TT
		/// from a null argument, and Add sets its parent before it is returned.
		/// </summary>
		public TT AddNew<TT>() where TT : class, IEntry_ChoiceItem
		{
			TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(null);
			Add(newItem);
			return newItem;
		}
		
		public IMsrQueryP2 AddNewMsrQueryP2()
		{
			IMsrQueryP2 newItem = V4xxMain.Factory.CreateMsrQueryP2();
			Add(newItem);
			return newItem;
		}
		
		public IMultiLanguageParagraph AddNewMultiLanguageParagraph()
		{
			IMultiLanguageParagraph newItem = V4xxMain.Factory.CreateMultiLanguageParagraph();
			Add(newItem);
			return newItem;
		}
		
		public IMultiLanguageVerbatim AddNewMultiLanguageVerbatim()
		{
			IMultiLanguageVerbatim newItem = V4xxMain.Factory.CreateMultiLanguageVerbatim();
			Add(newItem);
			return newItem;
		}
		
		public IList AddNewList()
		{
			IList newItem = V4xxMain.Factory.CreateList();
			Add(newItem);
			return newItem;
		}
		
		public IDefList AddNewDefList()
		{
			IDefList newItem = V4xxMain.Factory.CreateDefList();
			Add(newItem);
			return newItem;
		}
		
		public ILabeledList AddNewLabeledList()
		{
			ILabeledList newItem = V4xxMain.Factory.CreateLabeledList();
			Add(newItem);
			return newItem;
		}
		
		public IMlFormula AddNewMlFormula()
		{
			IMlFormula newItem = V4xxMain.Factory.CreateMlFormula();
			Add(newItem);
			return newItem;
		}
		
		public IMlFigure AddNewMlFigure()
		{
			IMlFigure newItem = V4xxMain.Factory.CreateMlFigure();
			Add(newItem);
			return newItem;
		}
		
		public INote AddNewNote()
		{
			INote newItem = V4xxMain.Factory.CreateNote();
			Add(newItem);
			return newItem;
		}
		
		public ITraceableText AddNewTraceableText()
		{
			ITraceableText newItem = V4xxMain.Factory.CreateTraceableText(null);
			Add(newItem);
			return newItem;
		}
		
		public IStructuredReq AddNewStructuredReq()
		{
			IStructuredReq newItem = V4xxMain.Factory.CreateStructuredReq(null);
			Add(newItem);
			return newItem;
		}
		
		/// <summary>
		/// Like Add, this hides the base method, so the parent is set only when the call is made
		/// through this type.
		/// </summary>
		public new void Insert(int index, IEntry_ChoiceItem item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		
    }
}
