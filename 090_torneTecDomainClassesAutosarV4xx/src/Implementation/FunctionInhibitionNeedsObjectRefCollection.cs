namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Provides a typed collection for <see cref="IFunctionInhibitionNeedsObjectRef"/> objects.
	/// </summary>
	public class FunctionInhibitionNeedsObjectRefCollection : AutosarObjectCollection<IFunctionInhibitionNeedsObjectRef>, IFunctionInhibitionNeedsObjectRefCollection
	{
		/// <summary>
		/// Creates a new instance of the <see cref="FunctionInhibitionNeedsObjectRefCollection"/> class.
		/// </summary>
		public FunctionInhibitionNeedsObjectRefCollection() : base()
		{
		}
		
		/// <summary>
		/// Creates a new instance of the <see cref="FunctionInhibitionNeedsObjectRefCollection"/> class and
		/// sets the <b>ParentElement</b> for all contained <see cref="IFunctionInhibitionNeedsObjectRef"/> objects.
		/// </summary>
		public FunctionInhibitionNeedsObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		// ======================================================================
		// IFunctionInhibitionNeedsObjectRefCollection members
		// ======================================================================
		
		/// <summary>
		/// Adds a new instance of <see cref="IFunctionInhibitionNeedsObjectRef"/>.
		/// </summary>
		public void Add(IFunctionInhibitionNeedsObjectRef item)
		{
			base.Add(item);
			// Parent is set after the base add, so it is the collection and not the owning object.
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Adds a new instance of <see cref="IFunctionInhibitionNeedsObjectRef"/>.
		/// </summary>
		public IFunctionInhibitionNeedsObjectRef AddNew()
		{
			// The new reference has no parent until Add sets it to this collection.
			IFunctionInhibitionNeedsObjectRef obj = new FunctionInhibitionNeedsObjectRef();
			Add(obj);
			return obj;
		}
		
		/// <summary>
		/// Inserts <see cref="IFunctionInhibitionNeedsObjectRef"/> into the collection.
		/// </summary>
		public void Insert(int index, IFunctionInhibitionNeedsObjectRef item)
		{
			base.Insert(index, item);
			// Parent is set after the item is placed, so a failed insert leaves the item
			// unchanged.
			item.ParentElement = this;
		}
		
		// ======================================================================
		// ISortableCollection members
		// ======================================================================
		
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}
