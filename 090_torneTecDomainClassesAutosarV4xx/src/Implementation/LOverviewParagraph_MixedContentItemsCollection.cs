using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Implements the IAutosarObjectCollection for ILOverviewParagraph_MixedContentItem objects.</summary>
	public class LOverviewParagraph_MixedContentItemsCollection : AutosarObjectCollection <ILOverviewParagraph_MixedContentItem>, ILOverviewParagraph_MixedContentItemsCollection
	{
		#region Constructors
		/// <summary>Constructor.</summary>
		public LOverviewParagraph_MixedContentItemsCollection() 
		{
		}
		/// <summary>Constructor.</summary>
		public LOverviewParagraph_MixedContentItemsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

	#region IReferrableCollection members
		/// <summary>Gets a child element of type T with a given shortName.</summary>
		/// <param name="shortName">Short name of the searched child element.</param>
		/// <value>The searched child element. Or null if no element exists with the give shortName.</value>
		public IAutosarReferrableObject this[string shortName] 
		{
			get
			{
				IAutosarReferrableObject referrableObject;

				foreach (ILOverviewParagraph_MixedContentItem item in this)
				{
					// Delegates to each item's own lookup, so a name is found inside nested
					// content as well as at top level; the first item in order that yields a match
					// wins.
					referrableObject = item[shortName];
					if (referrableObject != null)
						return referrableObject;
				}
				return null;
			}
		}
	#endregion
	#region IOrderedCollection members
		/// <summary>Gets an object subcollection containing only objects of type T.</summary>
		/// <returns>The specialized subcollection.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILOverviewParagraph_MixedContentItem
		{
			// The subcollection wraps this collection and shows only items of the requested kind.
			return new AutosarObjectChoiceSubcollection<TSub,ILOverviewParagraph_MixedContentItem>(this);
		}
		/// <summary>Adds the specified item.</summary>
		/// <param name="item">Item to add.</param>
		public void Add(ILOverviewParagraph_MixedContentItem item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		/// <summary>Adds a new item of type T.</summary>
		/// <returns>The new item.</returns>
		public TT AddNew<TT>() where TT : class, ILOverviewParagraph_MixedContentItem
		{
			// If the factory yields something not of type TT, the as-cast produces null and Add
			// then throws on setting its parent.
			TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>() as TT;
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type IBr.</summary>
		/// <returns>The new item.</returns>
		public IBr AddNewBr()
		{
			IBr newItem = V4xxMain.Factory.CreateBr();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type ISlOverviewParagraph.</summary>
		/// <returns>The new item.</returns>
		public ISlOverviewParagraph AddNewSlOverviewParagraph()
		{
			ISlOverviewParagraph newItem = V4xxMain.Factory.CreateSlOverviewParagraph();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type ITraceableObjectRef.</summary>
		/// <returns>The new item.</returns>
		public ITraceableObjectRef AddNewTraceableObjectRef()
		{
			// This item is constructed directly instead of through the factory used by the other
			// adders.
			ITraceableObjectRef newItem = new TraceableObjectRef();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type ITt.</summary>
		/// <returns>The new item.</returns>
		public ITt AddNewTt()
		{
			ITt newItem = V4xxMain.Factory.CreateTt();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type IXref.</summary>
		/// <returns>The new item.</returns>
		public IXref AddNewXref()
		{
			IXref newItem = V4xxMain.Factory.CreateXref();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type IXrefTarget.</summary>
		/// <returns>The new item.</returns>
		public IXrefTarget AddNewXrefTarget()
		{
			IXrefTarget newItem = V4xxMain.Factory.CreateXrefTarget();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type IEmphasisText.</summary>
		/// <returns>The new item.</returns>
		public IEmphasisText AddNewEmphasisText()
		{
			IEmphasisText newItem = V4xxMain.Factory.CreateEmphasisText();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type ISupscriptSupObject.</summary>
		/// <returns>The new item.</returns>
		public ISupscriptSupObject AddNewSupscriptSupObject()
		{
			ISupscriptSupObject newItem = V4xxMain.Factory.CreateSupscriptSupObject();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type ISupscriptSubObject.</summary>
		/// <returns>The new item.</returns>
		public ISupscriptSubObject AddNewSupscriptSubObject()
		{
			ISupscriptSubObject newItem = V4xxMain.Factory.CreateSupscriptSubObject();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type IIndexEntry.</summary>
		/// <returns>The new item.</returns>
		public IIndexEntry AddNewIndexEntry()
		{
			IIndexEntry newItem = V4xxMain.Factory.CreateIndexEntry();
			Add(newItem);
			return newItem;
		}
		/// <summary>Adds a new item of type IStringObject.</summary>
		/// <returns>The new item.</returns>
		public IStringObject AddNewStringObject()
		{
			IStringObject newItem = V4xxMain.Factory.CreateStringObject();
			Add(newItem);
			return newItem;
		}
		/// <summary>Inserts the specified item.</summary>
		/// <param name="index">Index.</param>
		/// <param name="item">Item to insert.</param> 
		public void Insert(int index, ILOverviewParagraph_MixedContentItem item)
		{
			// Parent is set after insertion, as in Add, so every contained item points back to
			// this collection.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	#endregion

	}
}
