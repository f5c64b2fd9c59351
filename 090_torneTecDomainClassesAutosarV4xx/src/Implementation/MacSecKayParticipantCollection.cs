/*
 * Holds the participants of one parent as an ordered list and points each item's ParentElement at
 * this collection whenever it is added, inserted or assigned by short name. Lookup by short name
 * is a linear scan that returns the first match or null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary />
    public class MacSecKayParticipantCollection : AutosarObjectCollection<IMacSecKayParticipant>, IMacSecKayParticipantCollection
    {
        /// <summary />
        public MacSecKayParticipantCollection()
        {
        }

        /// <summary />
        public MacSecKayParticipantCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary />
        public IMacSecKayParticipant this[string shortName]
        {
            get
            {
                foreach (IMacSecKayParticipant item in ((List<IMacSecKayParticipant>)this))
                {
                    if (item.ShortName == shortName) return item;
                }
                return null;
            }
            set
            {
                // Setting by name replaces the first item with that short name, removes it when
                // the value is null, or appends the value when nothing matches; assigning null to
                // an unknown name does nothing.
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

        /// <summary />
        public new void Add(IMacSecKayParticipant item)
        {
            // Add is hidden with new rather than overridden, so the parent link is set only when
            // the call is made through this type; a call through a base-class reference skips it.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary />
        public IMacSecKayParticipant AddNew(string shortName = null)
        {
            // The factory gets no parent; Add then links the item to this collection, and a short
            // name is assigned only when one is passed.
            IMacSecKayParticipant newItem = V4xxMain.Factory.CreateMacSecKayParticipant(null);
            Add(newItem);
            if (shortName != null) newItem.ShortName = shortName;
            return newItem;
        }

        /// <summary />
        public new void Insert(int index, IMacSecKayParticipant item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            // Routes the interface's Sort to the inherited sort of the list.
            this.Sort();
        }
    }
}
