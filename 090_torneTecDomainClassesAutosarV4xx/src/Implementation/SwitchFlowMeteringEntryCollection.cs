/*
 * Keeps an ordered list of switch flow metering entries and makes each entry it adds or inserts
 * point back to this collection as its parent. The short-name indexer searches linearly and
 * returns the first match or null. Setting it replaces the first match, removes that match when
 * given null, or appends the value when nothing matches. AddNew creates the entry through the
 * factory and adds it before any short name is assigned.
 */
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SwitchFlowMeteringEntryCollection : AutosarObjectCollection<ISwitchFlowMeteringEntry>, ISwitchFlowMeteringEntryCollection
	{
		public SwitchFlowMeteringEntryCollection()
		{
		}
		public SwitchFlowMeteringEntryCollection(Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public ISwitchFlowMeteringEntry this[string shortName]
		{
			get
			{
				foreach (ISwitchFlowMeteringEntry listElem in this)
				{
					if (listElem.ShortName == shortName)
					{
						return listElem;
					}
				}

				return null;
			}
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

				return;
			}
		}
		public new void Add(ISwitchFlowMeteringEntry item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public ISwitchFlowMeteringEntry AddNew(string shortName = null)
		{
			ISwitchFlowMeteringEntry newElem = V4xxMain.Factory.CreateSwitchFlowMeteringEntry();
			Add(newElem);
			if (shortName != null)
			{
				newElem.ShortName = shortName;
			}
			return newElem;
		}
		public new void Insert(int index, ISwitchFlowMeteringEntry item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Explicit ISortableCollection implementation that delegates to the base list sort.
		/// </summary>
		void Foundation.ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}
