/*
 * Holds a list of ICMP settings references whose Add, Insert and AddNew make the collection the
 * parent of each item after storing it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class EthTcpIpIcmpPropsObjectRefCollection : AutosarObjectCollection<IEthTcpIpIcmpPropsObjectRef>, IEthTcpIpIcmpPropsObjectRefCollection, ISortableCollection
    {
        #region Constructors

        /// <summary>
        /// The constructor for objects of type EthTcpIpIcmpPropsObjectRefCollection.
        /// </summary>
        public EthTcpIpIcmpPropsObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// The constructor for objects of type EthTcpIpIcmpPropsObjectRefCollection taking the parent as argument.
        /// </summary>
        public EthTcpIpIcmpPropsObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        /// <summary>
        /// These methods hide the base ones rather than override them, so calls made through a
        /// base-class reference skip the parenting step.
        /// </summary>
        public new void Add(IEthTcpIpIcmpPropsObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IEthTcpIpIcmpPropsObjectRef AddNew()
        {
            // Creates the concrete reference type and routes it through Add, so it is parented
            // like any other item.
            IEthTcpIpIcmpPropsObjectRef item = new EthTcpIpIcmpPropsObjectRef();
            Add(item);
            return item;
        }

        public new void Insert(int index, IEthTcpIpIcmpPropsObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation: sorting is reachable only through ISortableCollection and
        /// delegates to the base list's sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
