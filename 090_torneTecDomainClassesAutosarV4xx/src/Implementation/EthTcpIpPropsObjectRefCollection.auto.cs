namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::torneTec.DomainClasses.Autosar.Foundation;
    using global::torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// This meta-class represents the ability to build an XML reference to an instance of class
    /// EthTcpIpProps.
    /// </summary>
    public class EthTcpIpPropsObjectRefCollection : AutosarObjectCollection<IEthTcpIpPropsObjectRef>, IEthTcpIpPropsObjectRefCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthTcpIpPropsObjectRef>, System.Collections.Generic.IList<IEthTcpIpPropsObjectRef>, System.Collections.Generic.ICollection<IEthTcpIpPropsObjectRef>, System.Collections.Generic.IEnumerable<IEthTcpIpPropsObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EthTcpIpPropsObjectRefCollection"/> class.
        /// </summary>
        public EthTcpIpPropsObjectRefCollection()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EthTcpIpPropsObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">
        /// The parent for the new instance.
        /// </param>
        public EthTcpIpPropsObjectRefCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Adds the item to the collection.
        /// </summary>
        public void Add(IEthTcpIpPropsObjectRef item)
        {
            // The item is added before its parent is set, so a null item throws only after it is
            // already in the list.
            base.Add(item);
            // Items are parented to the collection, not to the object that owns it.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new item and adds it to the collection.
        /// </summary>
        public IEthTcpIpPropsObjectRef AddNew()
        {
            // A new reference starts with the default Dest and no target.
            IEthTcpIpPropsObjectRef item = new EthTcpIpPropsObjectRef();
            this.Add(item);
            return item;
        }
        
        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        public void Insert(int index, IEthTcpIpPropsObjectRef item)
        {
            // As with Add, the item is inserted before it is reparented.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Sorts the collection.
        /// </summary>
        void global::torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            // This forwards the interface call to the inherited Sort method.
            this.Sort();
        }
    }
}
