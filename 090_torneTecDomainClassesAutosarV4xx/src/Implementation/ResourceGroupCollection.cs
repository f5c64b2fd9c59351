namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;
    using torneTec.DomainClasses.Autosar.V4xx.Implementation;

    /// <summary>
    /// Defines an implementation for 'IResourceGroupCollection'.
    /// </summary>
    public class ResourceGroupCollection : AutosarObjectCollection<IResourceGroup>, IResourceGroupCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of class 'ResourceGroupCollection'.
        /// </summary>
        public ResourceGroupCollection() : 
                base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of class 'ResourceGroupCollection'.
        /// </summary>
        public ResourceGroupCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        #endregion
        #region Methods

        /// <summary>
        /// Gets or sets an item based the short name in a collection.
        /// </summary>
        /// <value>
        /// The item.
        /// </value>
        /// <param name="shortName"> The requested short name. </param>
        /// <returns>The item, null if item cannot be found.</returns>
        public IResourceGroup this[string shortName]
        {
            get
            {
                // Linear scan in list order, so with duplicate short names the first match wins; a
                // null short name matches only items whose short name is also null.
                IEnumerator<IResourceGroup> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                    {
                    IResourceGroup childObject = enumerator.Current;

                    if (childObject.ShortName == shortName)
                        { return childObject; }
                    }
                return default(IResourceGroup);
                }
            set
            {
                // The index advances only on a mismatch; every match branch returns, so at most
                // one item with the given short name is replaced or removed.
                for (int i = 0; i < Count; )
                    {
                    if (this[i].ShortName == shortName)
                        {
                        if (value != null)
                            {
                            // replace existing one with 
                            // given or add if not existing
                            this[i] = value;
                            // The replaced slot gets the new item's parent set here because the
                            // indexer assignment does not go through Add or Insert.
                            value.ParentElement = this;
                            }
                        else
                            {
                            // remove
                            RemoveAt(i);
                            }

                        // Later items with the same short name are left untouched.
                        return;
                        }
                    else
                        {
                        i++;
                        }
                    }

                // didn't find so add or remove depending on the given one is null or not
                if (value != null)
                    {
                    // Setting a null value for a short name that is absent is a no-op; nothing is
                    // added or removed.
                    Add(value);
                    value.ParentElement = this;
                    }
                }
        }

        /// <summary>
        /// Adds an instance of type 'ResourceGroup' to the end of this list.
        /// </summary>
        /// <param name="item">
        /// The item to be added to the end of this list. The item must not be null.
        /// </param>
        public void Add(IResourceGroup item)
        {
            // A null item reaches base.Add first and then fails on the ParentElement assignment,
            // so the contract requires a non-null item.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new object of type 'ResourceGroup' and adds it to the end of this list.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the new created element. If provided, the short name is directly part of the element creation, if not provided, the short name must be explicitely set in a separate step after creation.
        /// </param>
        /// <returns>
        /// The created item (ResourceGroup).
        /// </returns>
        public IResourceGroup AddNew(string shortName = null)
        {
            // The item is created without a parent and gets this collection as parent through Add.
            IResourceGroup item = V4xxMain.Factory.CreateResourceGroup(null);
            // The item is added before the short name is set, so the name is assigned while the
            // item already belongs to the collection.
            Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        /// <summary>
        /// Inserts an item of type 'ResourceGroup' at position 'index'.
        /// </summary>
        /// <param name="index">
        /// The index of the item to be inserted.
        /// </param>
        /// <param name="item">
        /// The item to be inserted. The item must not be null.
        /// </param>
        public void Insert(int index, IResourceGroup item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation, so sorting is reachable only through an ISortableCollection
        /// reference and uses the item type's default comparison.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((List<IResourceGroup>) this).Sort();
        }
        #endregion
    }
}
