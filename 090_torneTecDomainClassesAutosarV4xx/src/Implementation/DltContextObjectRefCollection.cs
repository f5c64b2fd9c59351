/*
 * Holds a list of Dlt context object references and makes this collection the ParentElement of
 * every item that goes in through Add, Insert or AddNew. AddNew builds a DltContextObjectRef with
 * its default Dest of DLT_CONTEXT and passes it to Add. The explicit ISortableCollection.Sort
 * forwards to the collection's own Sort.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
	/// This collection holds instances of DltContextObjectRef objects. 
    /// </summary>
    public class DltContextObjectRefCollection : AutosarObjectCollection<IDltContextObjectRef>, IDltContextObjectRefCollection
	{
		#region Constructors

		public DltContextObjectRefCollection() : base ()
		{
		}
		public DltContextObjectRefCollection(IAutosarObjectBase parent) : base (parent)
		{
		}
		#endregion

		#region ICollection Members
		public void Add(IDltContextObjectRef item)
		{
			base.Add(item);
			// The parent is set after the item is stored, and a null item reaches this line and
			// throws.
			item.ParentElement = this;
		}
		/// <summary>
		/// Adds a DltContextObjectRef object to the collection. 
		/// </summary>
		public IDltContextObjectRef AddNew()
		{
			// The new reference gets no parent from its constructor, because Add assigns this
			// collection.
			IDltContextObjectRef item = new DltContextObjectRef();
			Add(item);
			return item;
		}
		public void Insert(int index, IDltContextObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		void ISortableCollection.Sort()
		{
			// Calling Sort through this resolves to the class's public Sort, not to this explicit
			// implementation.
			this.Sort();
		}
		#endregion
	}

};
