using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region DltMessageObjectRefCollection

	/// <summary>
	/// List of message references that sets each item's parent on add or insert.
	/// </summary>
	public class DltMessageObjectRefCollection: AutosarObjectCollection<IDltMessageObjectRef>, IDltMessageObjectRefCollection, ISortableCollection
	{
		#region Constructors

		public DltMessageObjectRefCollection() { }

		public DltMessageObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Adds the specified object to the collection and sets its parent element.
		/// </summary>
		/// <param name="item">The item to be added.</param>
		public void Add(IDltMessageObjectRef item)
		{
			((List<IDltMessageObjectRef>)this).Add(item);
			// Null items are not rejected. The list accepts them, then this line throws.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object, adds it to the collection and sets its parent element.
		/// </summary>
		/// <returns>The new object.</returns>
		public IDltMessageObjectRef AddNew()
		{
			IDltMessageObjectRef result = new DltMessageObjectRef();
			Add(result);
			return result;
		}

		/// <summary>
		/// Adds the specified object to the collection and sets its parent element.
		/// </summary>
		/// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
		/// <param name="item">The item to be added.</param>
		public void Insert(int index, IDltMessageObjectRef item)
		{
			((List<IDltMessageObjectRef>)this).Insert(index, item);
			// Same parenting rule as Add, so inserted items belong to this collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Sorts the elements of the collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((List<IDltMessageObjectRef>)this).Sort();
		}

		#endregion Methods
	}

	#endregion DltMessageObjectRefCollection

} //end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
