using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// DomainClass TimingDescriptionEventChainObjectRefCollection, implements interfaces: ITimingDescriptionEventChainObjectRefCollection
	/// </summary>
	public class TimingDescriptionEventChainObjectRefCollection : AutosarObjectCollection<ITimingDescriptionEventChainObjectRef>, ITimingDescriptionEventChainObjectRefCollection
	{
		/// <summary>
		/// Parameterless constructor.
		/// </summary>
		public TimingDescriptionEventChainObjectRefCollection()
		: base()
		{
		}

		/// <summary>
		/// Constructor initializing the parent element.
		/// </summary>
		public TimingDescriptionEventChainObjectRefCollection(IAutosarObjectBase parent)
		: base(parent)
		{
		}

		/// <summary>
		/// Adds a new item of type ITimingDescriptionEventChainObjectRef to the collection.
		/// </summary>
		/// <param name="item">Item to be added to the collection.</param>
		/// <remarks>Notifications are only sent once from the top-most assigned parent (precondition: notifications are enabled).</remarks>
		public void Add(ITimingDescriptionEventChainObjectRef item)
		{
			// Each item is reparented to this collection, so moving an item into the collection
			// changes its parent.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a new item of type ITimingDescriptionEventChainObjectRef with default values to the collection.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		/// <remarks>Notifications are only sent once from the top-most assigned parent (precondition: notifications are enabled).</remarks>
		public ITimingDescriptionEventChainObjectRef AddNew()
		{
			// Created without a parent. Add then attaches it.
			ITimingDescriptionEventChainObjectRef newElement = new TimingDescriptionEventChainObjectRef();
			Add(newElement);
			return newElement;
		}

		/// <summary>
		/// Inserts an item to the collection at the specified index.
		/// </summary>
		/// <param name="index">Index position of the item.</param>
		/// <param name="item">Item to be inserted to the collection.</param>
		/// <remarks>Notifications are only sent once from the top-most assigned parent (precondition: notifications are enabled).</remarks>
		public void Insert(int index, ITimingDescriptionEventChainObjectRef item)
		{
			// The index is checked by the base collection. The parent is set only after a
			// successful insert.
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
