namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;

	#region Class DiagnosticMemoryIdentifierObjectRefCollection
	/// <summary>
	/// Collection class which is used by <see cref="DiagnosticMemoryIdentifierObjectRef"/> to hold references to <see cref="DiagnosticMemoryIdentifierObjectRef"/>.
    /// </summary>
	public class DiagnosticMemoryIdentifierObjectRefCollection : AutosarObjectCollection<IDiagnosticMemoryIdentifierObjectRef>, 
		IDiagnosticMemoryIdentifierObjectRefCollection
	{
    	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the DiagnosticMemoryIdentifierObjectRefCollection class.
		/// </summary>
		public DiagnosticMemoryIdentifierObjectRefCollection()
		{
		}
		
		/// <summary>
        /// Initializes a new instance of the DiagnosticMemoryIdentifierObjectRefCollection class.
        /// </summary>
        /// <param name="parent">The parent Autosar object for this collection.</param>
		public DiagnosticMemoryIdentifierObjectRefCollection(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		#endregion //Constructors
		
		#region Methods
		#region Methods for collection handling
		/// <summary>
		/// Adds an object to the end of the collection.
		/// </summary>
		/// <param name="item">The item to be added to the end of the collection.</param>
		public void Add(IDiagnosticMemoryIdentifierObjectRef item)
		{
			// The base call runs first, so if it throws the item's parent is left unchanged; the
			// parent is only set once the item is actually in the list.
			base.Add(item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Creates a new <see cref="IDiagnosticMemoryIdentifierObjectRef"/>, adds it to the collection and returns it.
		/// </summary>
		/// <returns>The newly created (and added) <see cref="IDiagnosticMemoryIdentifierObjectRef"/>.</returns>	
		public new IDiagnosticMemoryIdentifierObjectRef AddNew()
		{
			IDiagnosticMemoryIdentifierObjectRef result = new DiagnosticMemoryIdentifierObjectRef();
			// Goes through this class's Add rather than the base one, so the new entry gets this
			// collection as its parent like any other added item.
			Add(result);
			return result;
		}
			
		/// <summary>
		/// Inserts an element into the collection at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		public new void Insert(int index, IDiagnosticMemoryIdentifierObjectRef item)
		{
			// The index is checked by the base insert before the parent is set, so an out-of-range
			// index leaves the item untouched.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Explicit implementation lets callers that only hold the sortable-collection interface
		/// sort this list through the inherited Sort.
		/// </summary>
		void ISortableCollection.Sort()
        {
            Sort();
        }
		#endregion //Methods for collection handling
		#endregion //Methods
	}
	#endregion //Class DiagnosticMemoryIdentifierObjectRefCollection
}
