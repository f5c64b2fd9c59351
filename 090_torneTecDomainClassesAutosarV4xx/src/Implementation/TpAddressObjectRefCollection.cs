/*
 * Keeps references to TP address elements as a list whose Add and Insert set each item's
 * ParentElement to this collection. AddNew creates a TpAddressObjectRef with its constructor
 * rather than through the factory. The explicit ISortableCollection.Sort forwards to the base
 * Sort.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class TpAddressObjectRefCollection : AutosarObjectCollection<ITpAddressObjectRef>, ITpAddressObjectRefCollection, IList<ITpAddressObjectRef>, ICollection<ITpAddressObjectRef>, IEnumerable<ITpAddressObjectRef>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, ISortableCollection
    {
        public TpAddressObjectRefCollection()
            : base()
        {
        }

        public TpAddressObjectRefCollection(IAutosarObjectBase parent)
            :base(parent)
        {
        }
        /// <summary>
        /// This hides the base Add, so the parent link is set only when the call is made through
        /// this type.
        /// </summary>
        public new void Add(ITpAddressObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public ITpAddressObjectRef AddNew()
        {
            ITpAddressObjectRef aNewItem = new TpAddressObjectRef();
            Add(aNewItem);
         
            return aNewItem;
        }

        public new void Insert(int index, ITpAddressObjectRef item)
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
