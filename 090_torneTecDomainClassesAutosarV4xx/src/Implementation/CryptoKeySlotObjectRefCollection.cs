/*
 * Keeps key slot references in an ordered list and makes the collection the parent of every item
 * added through Add, AddNew or Insert.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    public class CryptoKeySlotObjectRefCollection : AutosarObjectCollection<ICryptoKeySlotObjectRef>, ICryptoKeySlotObjectRefCollection {
        public CryptoKeySlotObjectRefCollection() {}

        public CryptoKeySlotObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}

        public void Add(ICryptoKeySlotObjectRef item) {
            base.Add(item);
            // The parent is set after the item is in the list, and AddNew relies on this because
            // it builds its reference without a parent.
            item.ParentElement = this;
        }

        public ICryptoKeySlotObjectRef AddNew() {
            ICryptoKeySlotObjectRef item = new CryptoKeySlotObjectRef();
            Add(item);
            return item;
        }

        public void Insert(Int32 index, ICryptoKeySlotObjectRef item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort() {
            base.Sort();
        }
    }
}
