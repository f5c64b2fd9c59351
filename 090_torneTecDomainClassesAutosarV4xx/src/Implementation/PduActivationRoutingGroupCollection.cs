/*
 * Holds PduActivationRoutingGroup objects and makes itself the parent of every item it adds,
 * inserts or stores by name. Lookup by short name is a linear scan that returns the first match.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PduActivationRoutingGroupCollection : AutosarObjectCollection<IPduActivationRoutingGroup>, IPduActivationRoutingGroupCollection
    {
        #region Constructors and Destructor
        public PduActivationRoutingGroupCollection() : 
                base()
        {
        }
        
        public PduActivationRoutingGroupCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        #endregion
        /// <summary>
        /// When several groups share a short name, both get and set act on the first one in list
        /// order.
        /// </summary>
        public IPduActivationRoutingGroup this[string shortName]
        {
            get
            {
                IEnumerator<IPduActivationRoutingGroup> enumerator = (this as System.Collections.Generic.List<IPduActivationRoutingGroup>).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IPduActivationRoutingGroup group = enumerator.Current;
                    if ((group.ShortName == shortName))
                    {
                        return group;
                    }
                }
                return null;
            }
            // Setting a non-null value replaces the first match and reparents it, while null
            // removes that match. If nothing matches, a non-null value is appended and a null
            // value does nothing.
            set
            {
                for (int i = 0; (i < this.Count); i++)
                {
                    if ((this[i].ShortName == shortName))
                    {
                        if ((value != null))
                        {
                            this[i] = value;
                            value.ParentElement = this;
                            return;
                        }
                        (this as System.Collections.Generic.List<IPduActivationRoutingGroup>).RemoveAt(i);
                        return;
                    }
                }
                if ((value != null))
                {
                    (this as System.Collections.Generic.List<IPduActivationRoutingGroup>).Add(value);
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Appends the item to the end and makes this collection its parent.
        /// </summary>
        public void Add(IPduActivationRoutingGroup item)
        {
            (this as System.Collections.Generic.List<IPduActivationRoutingGroup>).Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// The factory creates the group without a parent, and Add then sets the parent. The short
        /// name is assigned only when one is given.
        /// </summary>
        public IPduActivationRoutingGroup AddNew(string shortName = null)
        {
            IPduActivationRoutingGroup item;
            item = V4xxMain.Factory.CreatePduActivationRoutingGroup(null);
            this.Add(item);
            if ((shortName != null))
            {
                item.ShortName = shortName;
            }
            return item;
        }
        public void Insert(int index, IPduActivationRoutingGroup item)
        {
            (this as System.Collections.Generic.List<IPduActivationRoutingGroup>).Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Uses List&lt;T&gt;.Sort with the default comparer, so the elements must be comparable;
        /// otherwise InvalidOperationException is thrown.
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
			(this as System.Collections.Generic.List<IPduActivationRoutingGroup>).Sort();
        }
    }
}
