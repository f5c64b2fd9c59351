/*
 * Holds an ordered list of mappings and keeps each member's parent pointing at the collection.
 * Every path that puts an item into the list sets ParentElement after the item is in place: Add,
 * Insert, AddNew and the setter of the short-name indexer. Items are looked up by short name with
 * a linear scan.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SystemSignalGroupToCommunicationResourceMappingCollection : AutosarObjectCollection<ISystemSignalGroupToCommunicationResourceMapping>, ISystemSignalGroupToCommunicationResourceMappingCollection
	{
		public SystemSignalGroupToCommunicationResourceMappingCollection() 
			: base()
		{
		}

		public SystemSignalGroupToCommunicationResourceMappingCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		/// <summary>
		/// Get returns the first item with a matching short name, or null. Set replaces the first
		/// match in place, removes it when value is null, and appends value when nothing matches. A
		/// null value with no match does nothing.
		/// </summary>
		public new ISystemSignalGroupToCommunicationResourceMapping this[ string shortName]
		{
			get
			{
				foreach (ISystemSignalGroupToCommunicationResourceMapping item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			set
			{
				for(int i = 0; i < Count; i++)
				{
					if (base[i].ShortName == shortName)
					{
						if (value != null)
						{
							base[i] = value;
							value.ParentElement = this;
							return;
						}
						else
						{
							RemoveAt( i);
							return;
						}
					}
				}
				if (value != null)
				{
					Add( value);
                    value.ParentElement = this;
				}
			}
		}

		public void Add(ISystemSignalGroupToCommunicationResourceMapping item)
		{
			base.Add(item);
            item.ParentElement = this;
		}

		/// <summary>
		/// The item is created without a name and added to the list before the short name is set; a
		/// null shortName leaves it unnamed.
		/// </summary>
		public ISystemSignalGroupToCommunicationResourceMapping AddNew(string shortName = null)
		{
			ISystemSignalGroupToCommunicationResourceMapping newItem = V4xxMain.Factory.CreateSystemSignalGroupToCommunicationResourceMapping(null);
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

		public new void Insert(int index, ISystemSignalGroupToCommunicationResourceMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
			(this as List<ISystemSignalGroupToCommunicationResourceMapping>).Sort();
		}
	}
}
