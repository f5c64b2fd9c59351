/*
 * Holds an ordered list of EthIpProps references and makes each added or inserted reference a
 * child of the collection itself by setting its ParentElement to the collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    public class EthIpPropsObjectRefCollection : AutosarObjectCollection<IEthIpPropsObjectRef>, IEthIpPropsObjectRefCollection, ISortableCollection
    {
        public EthIpPropsObjectRefCollection() : 
                base()
        {
        }
        
        public EthIpPropsObjectRefCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        #region Methods Overriding IList

        /// <summary>
        /// These methods hide the base ones with new, so the parent is set only when the call is
        /// made through this class's type, not through a reference typed as the base collection.
        /// </summary>
        public new void Add(IEthIpPropsObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a reference with no parent and passes it through Add, which sets the parent.
        /// </summary>
        public new IEthIpPropsObjectRef AddNew()
        {
            IEthIpPropsObjectRef newItem = new EthIpPropsObjectRef();
            Add(newItem);
            return newItem;
        }
        
        public new void Insert(int index, IEthIpPropsObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Reachable only through ISortableCollection, and it forwards to the base sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}
