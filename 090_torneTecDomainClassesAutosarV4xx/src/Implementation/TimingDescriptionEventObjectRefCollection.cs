/*
 * Holds a list of timing-event references and makes each item that is added or inserted point back
 * to the collection as its ParentElement.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TimingDescriptionEventObjectRefCollection : AutosarObjectCollection<ITimingDescriptionEventObjectRef>, ITimingDescriptionEventObjectRefCollection, ISortableCollection
	{

		public TimingDescriptionEventObjectRefCollection()
		{
		}

		public TimingDescriptionEventObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Adds through the underlying List, then sets ParentElement so the item knows its owner.
		/// </summary>
		public new void Add(ITimingDescriptionEventObjectRef item)
		{
			((System.Collections.Generic.List<ITimingDescriptionEventObjectRef>)this).Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a reference with the parameterless constructor and relies on Add to attach it.
		/// </summary>
		public new ITimingDescriptionEventObjectRef AddNew()
		{
			ITimingDescriptionEventObjectRef newItem = new TimingDescriptionEventObjectRef();
			Add(newItem);
			return newItem;
		}

		public new void Insert(int index, ITimingDescriptionEventObjectRef item)
		{
			((System.Collections.Generic.List<ITimingDescriptionEventObjectRef>)this).Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Sorts with the List's default comparer for the item type.
		/// </summary>
		void ISortableCollection.Sort()
		{
			((System.Collections.Generic.List<ITimingDescriptionEventObjectRef>)this).Sort();
		}

	}
}
