/*
 * Declares a collection interface for mapping objects and implements it on
 * AutosarObjectCollection. Every Add, Insert, AddNew or indexer assignment sets the item's
 * ParentElement to this collection. The indexer finds, replaces or removes items by short name,
 * and sorting is exposed through ISortableCollection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface ICpSoftwareClusterResourceToApplicationPartitionMappingCollection : IAutosarObjectCollection<ICpSoftwareClusterResourceToApplicationPartitionMapping>
	{
	}
}

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CpSoftwareClusterResourceToApplicationPartitionMappingCollection : AutosarObjectCollection<ICpSoftwareClusterResourceToApplicationPartitionMapping>, ICpSoftwareClusterResourceToApplicationPartitionMappingCollection, ISortableCollection
	{
		public CpSoftwareClusterResourceToApplicationPartitionMappingCollection()
		{
		}

		public CpSoftwareClusterResourceToApplicationPartitionMappingCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Returns the first item whose ShortName equals the argument, or null when no item
		/// matches.
		/// </summary>
		new public ICpSoftwareClusterResourceToApplicationPartitionMapping this[string shortName]
		{ 
			get 
			{
				var enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{ 
					var obj = enumerator.Current; 
					if (obj.ShortName == shortName) { return obj; }
				}
				return null; 
			}
			// Only the first match is handled. A non-null value replaces it and is reparented,
			// while null removes it. With no match, a non-null value is appended, and a null value
			// leaves the collection unchanged.
			set
			{
				for (int i = 0; i < this.Count; i++)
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

		new public void Add(ICpSoftwareClusterResourceToApplicationPartitionMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		// AddNew implements the method of the interface IAutosarObjectCollection<T> .
		public new ICpSoftwareClusterResourceToApplicationPartitionMapping AddNew(string shortName = null)
		{
			// The new object is created with a null argument and added to this collection before
			// its short name is set. The short name stays unset when shortName is null.
			var obj = V4xxMain.Factory.CreateCpSoftwareClusterResourceToApplicationPartitionMapping(null);
			Add(obj);
			if (shortName != null) { obj.ShortName = shortName; }
			return obj;
		}

		new public void Insert(int index, ICpSoftwareClusterResourceToApplicationPartitionMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Explicit interface member that forwards to the inherited Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}
	}
}
