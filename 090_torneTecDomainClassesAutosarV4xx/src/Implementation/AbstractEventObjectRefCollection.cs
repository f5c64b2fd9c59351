/*
 * Holds the event references owned by one element and makes each added or inserted reference point
 * back to this collection through ParentElement.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class AbstractEventObjectRefCollection : AutosarObjectCollection<IAbstractEventObjectRef>, IAbstractEventObjectRefCollection
	{
		public AbstractEventObjectRefCollection()
		{
		}

        public AbstractEventObjectRefCollection(IAutosarObjectBase parent): base(parent)
        {}
        
        #region IList<IAbstractEventObjectRef> Members

        public void Add(IAbstractEventObjectRef item)
        {
            // The parent is set after the base add. The cast requires every item to implement
            // IAutosarObjectBase.
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        public IAbstractEventObjectRef AddNew()
        {
            IAbstractEventObjectRef newItem = new AbstractEventObjectRef();
            this.Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Declared new, so only calls made through this type set ParentElement. A call through the
        /// base class type runs the base Insert alone.
        /// </summary>
        public new void Insert(int index, IAbstractEventObjectRef item)
        {
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion
	}
}
