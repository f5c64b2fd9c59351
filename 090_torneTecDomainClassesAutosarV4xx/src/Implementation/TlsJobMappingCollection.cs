/*
 * Holds TLS job mappings in order and sets each element's ParentElement to the collection whenever
 * the element is added, inserted, replaced or created. The string indexer returns the first
 * element whose short name matches. Setting it replaces that element, removes it when the value is
 * null, or appends the value when no name matches. AddNew creates the element through the V4xx
 * factory before naming it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class TlsJobMappingCollection : AutosarObjectCollection<ITlsJobMapping>, ITlsJobMappingCollection
	{
		public TlsJobMappingCollection()
        {
        }

        public TlsJobMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

		public ITlsJobMapping this[string shortName]
		{
			get
			{ 
		       	foreach (ITlsJobMapping element in this)
					if (element.ShortName == shortName) 
						return element;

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
							this.RemoveAt(i);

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

		public void Add(ITlsJobMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

        /// <summary>
        /// The short name is assigned after Add, so the element already has its parent when it
        /// receives the name.
        /// </summary>
        public ITlsJobMapping AddNew(string shortName = null)
		{
			ITlsJobMapping item = V4xxMain.Factory.CreateTlsJobMapping();
			Add(item);
            if (shortName != null) item.ShortName = shortName;
			return item;
		}

		public void Insert(int index, ITlsJobMapping item)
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
