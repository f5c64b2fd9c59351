using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A type-safe and iteratable collection of objects.
	/// </summary>
    public class HwCategoryObjectRefCollection : AutosarObjectCollection<IHwCategoryObjectRef>, IHwCategoryObjectRefCollection
	{
		#region CreationInterface
		/// <summary>
		/// Creates a new HwCategoryObjectRefCollection.
		/// </summary>
        public HwCategoryObjectRefCollection() : base()
		{
		}


		/// <summary>
		/// Creates a new HwCategoryObjectRefCollection.
		/// </summary>
		/// <param name="parent">The parent.</param>
        public HwCategoryObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		#endregion

		#region IList<IHwCategoryObjectRef> members


		/// <summary>
        /// Adds an <see cref="IHwCategoryObjectRef"/> object to this collection.
		/// </summary>
        /// <param name="item">An <see cref="IHwCategoryObjectRef"/> object.</param>
		public void Add(IHwCategoryObjectRef item)
		{
            base.Add(item);
			// The parent is set after the base add, so it points at this collection, not at the
			// object that owns it.
			item.ParentElement = this;
		}


		/// <summary>
        /// Creates an <see cref="IHwCategoryObjectRef"/> object and adds it to the collection.
		/// </summary>
        /// <returns>A new <see cref="IHwCategoryObjectRef"/> object.</returns>
		public IHwCategoryObjectRef AddNew()
		{
            // A new reference starts with default Dest and no target until the caller fills it.
            IHwCategoryObjectRef newItem = new HwCategoryObjectRef();

			Add(newItem);
			return newItem;
		}


		/// <summary>
        /// Inserts an <see cref="IHwCategoryObjectRef"/> object to this collection at the specified position.
		/// </summary>
		/// <param name="index">The position where the object has to be added.</param>
        /// <param name="item">An <see cref="IHwCategoryObjectRef"/> object.</param>
		public void Insert(int index, IHwCategoryObjectRef item)
		{
			base.Insert(index, item);
			// Same parent rule as Add: inserted items are reparented to this collection.
			item.ParentElement = this;
		}


		#endregion

		#region ISortableCollection members

		/// <summary>
		/// Sorts the elements of this collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Exposed only through the explicit interface, so callers must cast to
			// ISortableCollection to sort.
			base.Sort();
		}

		#endregion
	}
}
