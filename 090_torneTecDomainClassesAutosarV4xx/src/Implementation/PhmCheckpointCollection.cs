/*
 * Holds an ordered list of checkpoints and makes itself the parent of each checkpoint it receives
 * through Add, Insert, AddNew or the short-name indexer.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PhmCheckpointCollection : AutosarObjectCollection<IPhmCheckpoint>, IPhmCheckpointCollection
	{
		public PhmCheckpointCollection()
		{
		}

		public PhmCheckpointCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Searches linearly on ShortName, and the first match wins; get returns null for a missing
		/// name, while set replaces the first match, removes it when given null, or appends when
		/// the name is absent.
		/// </summary>
		public IPhmCheckpoint this[string shortName]
		{
			get
			{
				foreach (IPhmCheckpoint element in this)
				{
					if (element.ShortName == shortName)
					{
						return element;
					}
				}
				return null; 
			}
			set
			{
				for(int i = 0; i < this.Count; i++)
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
							this.RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					this.Add(value);
					value.ParentElement = this;	
				}
			}
		}
		
		public void Add(IPhmCheckpoint item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
				
		public IPhmCheckpoint AddNew(string shortName = null)
		{
			IPhmCheckpoint item = V4xxMain.Factory.CreatePhmCheckpoint();
			Add(item);
			// The name is set after Add, so the item already has its parent when it is named; a
			// null name leaves the name unset.
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}

		public void Insert(int index, IPhmCheckpoint item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		void ISortableCollection.Sort()
		{
		    Sort();
		}
	}
}
