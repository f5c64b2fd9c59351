/*
 * Holds life-cycle states in order and sets each member's ParentElement to the collection when it
 * is added, inserted, replaced or created. A string indexer finds, replaces, removes or appends a
 * state by its short name, matching the first such entry in order.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using _Foundation = torneTec.DomainClasses.Autosar.Foundation.FoundationMain;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class LifeCycleStateCollection : AutosarObjectCollection<ILifeCycleState>, ILifeCycleStateCollection
    {
        public LifeCycleStateCollection()
           : base()
        {
        }

        public LifeCycleStateCollection(IAutosarObjectBase parent)
           : base(parent)
        {
        }

        /// <summary>
        /// Linear search that returns the first state whose ShortName equals the argument exactly,
        /// or null; a later state with the same name is not reached here.
        /// </summary>
        public ILifeCycleState this[string shortName]
        {
            get
            {
                IEnumerator<ILifeCycleState> propEnum = this.GetEnumerator();
                while (propEnum.MoveNext())
                {
                    ILifeCycleState item = propEnum.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Assigning a state replaces the first match in place, and assigning null removes
                // it. With no match, a non-null value is appended and null does nothing.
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
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public void Add(ILifeCycleState item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public new ILifeCycleState AddNew(string shortName = null)
        {
            // The state is created without a parent; Add then makes the collection its parent, and
            // the short name is set only after the state is in the collection.
            var newItem = V4xxMain.Factory.CreateLifeCycleState(null);
            Add(newItem);
            if (shortName != null)
            {
				newItem.ShortName = shortName;
            }
            return newItem;
        }

        public void Insert(int index, ILifeCycleState item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
