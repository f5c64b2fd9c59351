/*
 * Keeps an ordered list of participant references and points each added or inserted reference's
 * ParentElement at this collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary />
    public class MacSecKayParticipantObjectRefCollection : AutosarObjectCollection<IMacSecKayParticipantObjectRef>, IMacSecKayParticipantObjectRefCollection
    {
        /// <summary />
        public MacSecKayParticipantObjectRefCollection()
        {
        }

        /// <summary />
        public MacSecKayParticipantObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary />
        public new void Add(IMacSecKayParticipantObjectRef item)
        {
            // Because Add hides the base method with new, the parent link is set only for calls
            // made through this type.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary />
        public IMacSecKayParticipantObjectRef AddNew()
        {
            // The reference is built with the parameterless constructor, starting with the default
            // Dest, and Add then makes this collection its parent.
            var newItem = new MacSecKayParticipantObjectRef();
            Add(newItem);
            return newItem;
        }

        /// <summary />
        public new void Insert(int index, IMacSecKayParticipantObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
