/*
 * Holds an ordered list of mapping elements and sets each element's ParentElement to the list
 * whenever it is added, inserted or stored by short name. The string indexer returns the first
 * exact short-name match; its setter replaces that match, removes it when given null, or appends
 * when nothing matches. AddNew creates an element through the factory, attaches it, and only then
 * sets the short name.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ApplicationPartitionToEcuPartitionMappingCollection : AutosarObjectCollection<IApplicationPartitionToEcuPartitionMapping>, IApplicationPartitionToEcuPartitionMappingCollection, IAutosarObjectCollection<IApplicationPartitionToEcuPartitionMapping>, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
	{
        public ApplicationPartitionToEcuPartitionMappingCollection()
        {
        }

        public ApplicationPartitionToEcuPartitionMappingCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IApplicationPartitionToEcuPartitionMappingCollection Members

        public IApplicationPartitionToEcuPartitionMapping this[string shortName]
		{
			get
			{
                foreach (IApplicationPartitionToEcuPartitionMapping item in this)
				{
					if (item.ShortName == shortName)
					{
						return item;
					}
				}
				return null;
			}
			// Only the first element with the name is affected: with two items named A, setting A
			// to null removes the first one and keeps the second. Null with no match changes
			// nothing.
			set
			{
				for (int i = 0; i < Count; i++)
				{
					if (base[i].ShortName == shortName)
					{
						if (value != null)
						{
							base[i] = value;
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

        #endregion IApplicationPartitionToEcuPartitionMappingCollection Members

        #region IList<IApplicationPartitionToEcuPartitionMapping> Members

        public void Add( IApplicationPartitionToEcuPartitionMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

        public IApplicationPartitionToEcuPartitionMapping AddNew(string shortName = null)
		{
			// The name is assigned after Add, so the element already has this list as its parent
			// when its short name is set; a null name leaves it unset.
			IApplicationPartitionToEcuPartitionMapping item = V4xxMain.Factory.CreateApplicationPartitionToEcuPartitionMapping(null);
			Add(item);
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			return item;
		}

        public void Insert(int index, IApplicationPartitionToEcuPartitionMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

        /// <summary>
        /// Explicit interface implementation, so sorting is reachable only through an
        /// ISortableCollection reference.
        /// </summary>
        void ISortableCollection.Sort()
		{
            base.Sort();
		}

        #endregion IList<IApplicationPartitionToEcuPartitionMapping> Members
	}
}
