using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of the interface IEcucDestinationUriDefObjectRefCollection
	/// </summary>
	public class EcucDestinationUriDefObjectRefCollection : Foundation.Implementation.AutosarObjectCollection<IEcucDestinationUriDefObjectRef>, IEcucDestinationUriDefObjectRefCollection, ISortableCollection
	{
		/// <summary>
		/// The methods declared with new only take effect when called through this type; calls
		/// through a base reference skip setting the parent.
		/// </summary>
		public EcucDestinationUriDefObjectRefCollection()
		{
		}
		
		public EcucDestinationUriDefObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Adds an item to the collection.
		/// </summary>
		/// <param name="item">The item to add</param>
		public new void Add(IEcucDestinationUriDefObjectRef item)
		{
			((System.Collections.Generic.List<IEcucDestinationUriDefObjectRef>)this).Add( item );
			((IAutosarObjectBase)item).ParentElement = this;
		}
		
		/// <summary>
		/// Creates a new item of type IEcucDestinationUriDefObjectRef which implements the interface IEcucDestinationUriDefObjectRef and 
		/// adds it to the current collection.
		/// </summary>
		/// <returns>The created Item</returns>
		public IEcucDestinationUriDefObjectRef AddNew()
		{
			// Created without a parent; Add assigns the collection as the parent.
			IEcucDestinationUriDefObjectRef item = new EcucDestinationUriDefObjectRef();
			// Goes through the local Add so that the parent is set, which a call to the base
			// method would not do.
			Add(item);
			return item;
		}
		
		/// <summary>
		/// Inserts an item to the collection at a specified position.
		/// </summary>
		/// <param name="index">The integer position of the item right before which the new item is to be inserted.</param>
		/// <param name="item">The item to insert</param>
		public new void Insert(int index, IEcucDestinationUriDefObjectRef item)
		{
			((System.Collections.Generic.List<IEcucDestinationUriDefObjectRef>)this).Insert( index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		
		/// <summary>
		/// Sorts the items in the collection. The elements need to implement IComparable interface.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((System.Collections.Generic.List<IEcucDestinationUriDefObjectRef>)this).Sort();
		}
	}
}
