/*
 * Holds a list of EcucCommonAttributesObjectRef items and points each added or inserted reference
 * back to this collection through ParentElement. AddNew creates a parentless reference and routes
 * it through Add, so it gets the same parent assignment, and Sort is forwarded from
 * ISortableCollection to the inherited Sort.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EcucCommonAttributesObjectRefCollection : AutosarObjectCollection<IEcucCommonAttributesObjectRef>, IEcucCommonAttributesObjectRefCollection
    {
        public EcucCommonAttributesObjectRefCollection()
        {
        }

        public EcucCommonAttributesObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #region IList members

        /// <summary>
        /// These members hide the base ones with new rather than overriding them, so the
        /// ParentElement assignment happens only when the call is made through this class's type.
        /// </summary>
        public new void Add(IEcucCommonAttributesObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public new IEcucCommonAttributesObjectRef AddNew()
        {
            IEcucCommonAttributesObjectRef newItem = new EcucCommonAttributesObjectRef();
            Add(newItem);
            return newItem;
        }

        public new void Insert(int index, IEcucCommonAttributesObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection

        void ISortableCollection.Sort()
        {
            Sort();
        }

        #endregion
    }
}
