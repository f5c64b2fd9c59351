using System;
using System.Collections.Generic;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region StreamFilterPortRangeCollection

		/// <summary>
		/// Specialized collection of IStreamFilterPortRange objects.
		/// </summary>
		public class StreamFilterPortRangeCollection : AutosarObjectCollection<IStreamFilterPortRange>, IStreamFilterPortRangeCollection
		{
		#region Constructors 

		/// <summary>
		/// Initializes a new instance of the class <see cref="StreamFilterPortRangeCollection" />.
		/// </summary>
		public StreamFilterPortRangeCollection()
		    : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the class <see cref="StreamFilterPortRangeCollection" />.
		/// </summary>
		/// <param name="parent">The parent.</param>
		public StreamFilterPortRangeCollection(IAutosarObjectBase parent)
		    : base(parent)
		{
		}

		#endregion

		#region IList<IStreamFilterPortRange> Members

		/// <summary>
		/// Adds an object to the end of the <see cref="T:System.Collections.Generic.ICollection`1"/>.
		/// </summary>
		/// <param name="item">The object to add to the <see cref="T:System.Collections.Generic.ICollection`1"/>.</param>
		/// <exception cref="T:System.NotSupportedException">The <see cref="T:System.Collections.Generic.ICollection`1"/> is read-only. </exception>
		public new void Add(IStreamFilterPortRange item)
		{
			// The base list is updated before the parent is set, so if base.Add throws, the item's
			// parent stays unchanged.
			base.Add(item); // Update collection
			
			// A null item is not checked here, so setting its parent would throw after the base
			// call has run.
			item.ParentElement = this; // Update parent
		}
		
		
		/// <summary>
		/// Creates a new object that is added to the end of the <see cref="T:System.Collections.Generic.ICollection`1"/>.
		/// </summary>
		/// <returns>The new object.</returns> 
		public IStreamFilterPortRange AddNew()
		{
		  // The factory creates the item, and Add then makes this collection its parent.
		  IStreamFilterPortRange newItem = V4xxMain.Factory.CreateStreamFilterPortRange();
				   
		  this.Add(newItem);
		  return newItem;
		}

		/// <summary>
		/// Inserts an item 
        /// to the<see cref="T:System.Collections.Generic.IList`1"/> 
        /// at the specified index.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The object to insert into the <see cref="T:System.Collections.Generic.IList`1"/>.</param>
		/// <exception cref="T:System.ArgumentOutOfRangeException">
        /// <paramref name="index"/> is not a valid index in the 
		/// <see cref="T:System.Collections.Generic.IList`1"/>.
		/// </exception>
		/// <exception cref="T:System.NotSupportedException">
		/// The <see cref="T:System.Collections.Generic.IList`1"/> is read-only.
		/// </exception>
		public new void Insert(int index, IStreamFilterPortRange item)
		{
			base.Insert(index, item);

			// Insert keeps the same parent rule as Add, so every item in the list points back to
			// this collection.
			item.ParentElement = this;
		}

#endregion
	}

#endregion
}
