/*
 * Holds switch stream identifications, keyed by short name through a string indexer. Adding an
 * item by any path makes the collection its ParentElement. The indexer getter returns the first
 * match or null. Its setter replaces the first match, removes that match when given null, and
 * appends a non-null value when no item matches. A null value with no match changes nothing.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Runtime.Serialization.Formatters.Binary;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	public class SwitchStreamIdentificationCollection : AutosarObjectCollection<ISwitchStreamIdentification>, ISwitchStreamIdentificationCollection
	{
		public ISwitchStreamIdentification this[string shortName]
		{
			get
			{
				foreach (var item in this)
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
				for (int i = 0; i < Count; i++)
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

		public void Add(ISwitchStreamIdentification item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public ISwitchStreamIdentification AddNew(string shortName = null)
		{
			// The item is added, and so gets its parent link, before the short name is assigned; a
			// null shortName leaves the factory's default name unchanged.
			var newItem = V4xxMain.Factory.CreateSwitchStreamIdentification();
			Add(newItem);
			if (shortName != null)
			{
				newItem.ShortName = shortName;
			}
			return newItem;
		}

        public void Insert(int index, ISwitchStreamIdentification item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

		public SwitchStreamIdentificationCollection() : base()
		{
		}

		public SwitchStreamIdentificationCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
	}
}
