/*
 * Holds the port groups under one parent. Every group added through Add, Insert, AddNew or the
 * name indexer gets its ParentElement pointed at this collection. The name indexer finds groups by
 * a linear scan on ShortName.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PortGroupCollection : AutosarObjectCollection<IPortGroup>, torneTec.DomainClasses.Autosar.V4xx.IPortGroupCollection
	{
		public PortGroupCollection() {}

		public PortGroupCollection(IAutosarObjectBase parent) : base(parent) {}


		/// <summary>
		/// The getter returns the first group with that ShortName, or null. The setter replaces the
		/// first match, or removes it when the value is null. With no match, a non-null value is
		/// appended and a null value does nothing. The value's own ShortName is never compared with
		/// the key, so a value stored under one key can later be unreachable by that key.
		/// </summary>
		public new IPortGroup this[string shortName]
		{
			get
			{
				IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IPortGroup> enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V4xx.IPortGroup item = enumerator.Current;
					if (item.ShortName == shortName)
						return item;
				}
				return null;
			}
			set
			{
				for (int index = 0; index < Count; index++)
				{
					if (this[index].ShortName == shortName)
					{
						if (value != null)
						{
							this[index] = value;
							value.ParentElement = this;
						}
						else
							RemoveAt(index);
						return;
					}
				}
				if (value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}


		public void Add(torneTec.DomainClasses.Autosar.V4xx.IPortGroup item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// The factory creates the group with a null parent, and Add then sets the parent. The
		/// short name is assigned only after the group has been added.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V4xx.IPortGroup AddNew(string shortName = null)
		{
			torneTec.DomainClasses.Autosar.V4xx.IPortGroup result = V4xxMain.Factory.CreatePortGroup(null);
			Add(result);
			if (shortName != null)
				result.ShortName = shortName;
			return result;
		}

		public void Insert(int index, torneTec.DomainClasses.Autosar.V4xx.IPortGroup item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}
