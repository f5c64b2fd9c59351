using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection of objects of type <see cref="IJ1939SharedAddressCluster"/>.
	/// </summary>
	public class J1939SharedAddressClusterCollection
		: AutosarObjectCollection<IJ1939SharedAddressCluster>,
		IJ1939SharedAddressClusterCollection
	{
		#region constructors

		public J1939SharedAddressClusterCollection() : base()
		{
		}

		public J1939SharedAddressClusterCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion constructors

		#region indexers 

		/// <summary>
		/// Provides access to the elements in the collection via the shortname of the element.
		/// </summary>
		/// <param name="shortName">The name of the element.</param>
		public IJ1939SharedAddressCluster this[string shortName]
		{
			get
			{
				// Linear search that returns the first item with a matching short name, or null
				// when none matches.
				var enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					var item = enumerator.Current;
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			set
			{
				// Only the first item with that short name is replaced, or removed if the value is
				// null. With no match, a non-null value is appended and a null value changes
				// nothing.
				for (var i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							RemoveAt(i);
						}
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

		#endregion indexers

		public void Add(IJ1939SharedAddressCluster item)
		{
			base.Add(item);
			// The parent is set after the base add, so the item is always owned by this
			// collection.
			item.ParentElement = this;
		}

		public IJ1939SharedAddressCluster AddNew(string shortName = null)
		{
			IJ1939SharedAddressCluster newItem = V4xxMain.Factory.CreateJ1939SharedAddressCluster();
			// The item is added before its short name is set, so it already has a parent when it
			// is named.
			Add(newItem);
			if (shortName != null)
				newItem.ShortName = shortName;

			return newItem;
		}

		public void Insert(int index, IJ1939SharedAddressCluster item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		// explicit interface implementation is needed to avoid ambiguous call with IAutosarObjectCollection<IJ1939SharedAddressCluster>
		void ISortableCollection.Sort() { ((List<IJ1939SharedAddressCluster>)this).Sort(); }

	}
}
