using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region Implementation of GenericTpConnectionObjectRefCollection
	/// <summary>
	/// A typed list of connection references that makes itself the parent of every item added or
	/// inserted.
	/// </summary>
	public class GenericTpConnectionObjectRefCollection : AutosarObjectCollection<IGenericTpConnectionObjectRef>, IGenericTpConnectionObjectRefCollection, IAutosarObjectCollection<IGenericTpConnectionObjectRef>, IList<IGenericTpConnectionObjectRef>, ICollection<IGenericTpConnectionObjectRef>, IEnumerable<IGenericTpConnectionObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, ISortableCollection
	{
		#region Constructors

		public GenericTpConnectionObjectRefCollection()
		{
		}

		public GenericTpConnectionObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Overrides of AutosarObjectCollection

		/// <summary>
		/// Adds a new GenericTpConnectionObjectRef object to the collection.
		/// </summary>
		/// <param name="item">The object to be added.</param>
		public void Add(IGenericTpConnectionObjectRef item)
		{
			// The item is attached before its parent is set, so a null item gets through base.Add
			// and then fails here.
			base.Add(item);
			// The parent is the collection, not the element owning it.
			item.ParentElement = this;
		}

		#endregion

		#region Implementation of IAutosarObjectCollection

		/// <summary>
		/// Creates an empty instance of the related item type, adds it to the collection and returns the added object.
		/// </summary>
		/// <returns>The newly created and added object.</returns>
		public IGenericTpConnectionObjectRef AddNew()
		{
			// New items start with the default Dest and no target.
			IGenericTpConnectionObjectRef item = new GenericTpConnectionObjectRef();
			Add(item);
			return item;
		}

		#endregion

		#region Implementation of List

		/// <summary>
		/// Overridden. Inserts an element into the <see cref="GenericTpConnectionObjectRefCollection"/> at the specified index.
		/// </summary>
		/// <param name="index">The <see langword="zero" /> -based index at which item should be inserted.</param>
		/// <param name="item">The object to insert.</param>
		/// <exception cref="System.ArgumentOutOfRangeException"></exception>
		public void Insert(int index, IGenericTpConnectionObjectRef item)
		{
			// The index is checked by the base class; if it is out of range the item is never
			// re-parented.
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion

		#region Implementation of ISortableCollection
		
		/// <summary>
		/// Sorts the elements in the entire collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Sorts in place with the base ordering; parents are not changed by sorting.
			Sort();
		}
		#endregion
	}
	#endregion
}
