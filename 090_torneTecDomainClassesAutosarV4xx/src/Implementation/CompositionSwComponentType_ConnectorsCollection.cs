namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Holds the connectors of a composition type; every element added through this class gets the
    /// collection as its parent element, and the collection can be reordered through
    /// ISortableCollection.
    /// </summary>
    public class CompositionSwComponentType_ConnectorsCollection : AutosarObjectCollection<ICompositionSwComponentType_Connector>, ICompositionSwComponentType_ConnectorsCollection, ISortableCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionSwComponentType_ConnectorsCollection" /> class.
        /// </summary>
        public CompositionSwComponentType_ConnectorsCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionSwComponentType_ConnectorsCollection" /> class with the given parent element.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        /// <exception cref="System.ArgumentNullException">It is thrown if the value of parameter parent is null.</exception>
        public CompositionSwComponentType_ConnectorsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the referrable object with the specified short name.
        /// </summary>
        /// <returns>
        /// The <see cref="IAutosarReferrableObject" />. If no such object exists, null is returned.
        /// </returns>
        /// <param name="shortName">Short name of the referrable object.</param>
        public ICompositionSwComponentType_Connector this[string shortName]
        {
            // Linear scan that returns the first match, so with duplicate short names later
            // elements are never returned; a null name matches only elements whose short name is
            // null.
            get
            {
                foreach (ICompositionSwComponentType_Connector item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            // Setting replaces the first element with that short name, removing it when the value
            // is null, or appends the value when no element matches; assigning null to an unknown
            // name does nothing.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replaced element keeps its old parent element; only the new
                            // value is re-parented here.
                            this[i] = value;
                            // The parent is set again after the indexed assignment because the
                            // base indexer is not relied on to do it.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }

                        // Only the first match is handled, so further elements with the same short
                        // name stay untouched.
                        return;
                    }
                }

                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Returns a subcollection of the collection only containing elements of the given derived type
        /// </summary>
        /// <typeparam name="TSub">The derived type to query for.</typeparam>
        /// <returns>
        /// The subcollection of elements of the type <c>TSub</c>.
        /// </returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ICompositionSwComponentType_Connector
        {
            return new AutosarObjectChoiceSubcollection<TSub, ICompositionSwComponentType_Connector>(this);
        }

        /// <summary>
        /// Adds an item to the end of the list.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public void Add(ICompositionSwComponentType_Connector item)
        {
            // The base call runs first so the item is already in the list when its parent is
            // assigned; a null item fails on the parent assignment below.
            base.Add(item);

            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of the given template type, adds it to the end of the list and and introduces it in the 
        /// instance-of role 'ElementNames' where possible.
        /// </summary>
        /// <typeparam name="TT">The type to be instantiated.</typeparam>
        /// <param name="shortName">The shortName of the new element or null.</param>
        /// <returns>The newly instantiated element.</returns>
        /// <exception cref="System.ArgumentNullException">The shortName is invalid.</exception>
        public TT AddNew<TT>(string shortName = null)
            where TT : class, ICompositionSwComponentType_Connector
        {
            // The factory already receives the short name, yet it is assigned again below after
            // the element has been added, so any naming logic tied to the parent runs with the
            // parent known.
            TT newElement = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(newElement);

            if (shortName != null)
            {
                newElement.ShortName = shortName;
            }

            return newElement;
        }

        /// <summary>
        /// Instantiates a new element of type IAssemblySwConnector and introduces it in the 
        /// instance-of role 'ElementNames'.
        /// </summary>
        /// <param name="shortName">The shortName of the new element or null.</param>
        /// <returns>The newly instantiated element.</returns>
        /// <exception cref="System.ArgumentNullException">The shortName is invalid.</exception>
        public IAssemblySwConnector AddNewAssemblySwConnector(string shortName = null)
        {
            // The element is created without a name and named only after Add, so the short name is
            // set while the element already belongs to this collection.
            IAssemblySwConnector objectToBeOrdered = V4xxMain.Factory.CreateAssemblySwConnector(null);
            this.Add(objectToBeOrdered);

            if (shortName != null)
            {
                objectToBeOrdered.ShortName = shortName;
            }

            return objectToBeOrdered;
        }

        /// <summary>
        /// Instantiates a new element of type IDelegationSwConnector and introduces it in the 
        /// instance-of role 'ElementNames'.
        /// </summary>
        /// <param name="shortName">The shortName of the new element or null.</param>
        /// <returns>The newly instantiated element.</returns>
        /// <exception cref="System.ArgumentNullException">The shortName is invalid.</exception>
        public IDelegationSwConnector AddNewDelegationSwConnector(string shortName = null)
        {
            IDelegationSwConnector objectToBeOrdered = V4xxMain.Factory.CreateDelegationSwConnector(null);
            this.Add(objectToBeOrdered);

            if (shortName != null)
            {
                objectToBeOrdered.ShortName = shortName;
            }

            return objectToBeOrdered;
        }

        /// <summary>
        /// Instantiates a new element of type IPassThroughSwConnector and introduces it in the 
        /// instance-of role 'ElementNames'.
        /// </summary>
        /// <param name="shortName">The shortName of the new element or null.</param>
        /// <returns>The newly instantiated element.</returns>
        /// <exception cref="System.ArgumentNullException">The shortName is invalid.</exception>
        public IPassThroughSwConnector AddNewPassThroughSwConnector(string shortName = null)
        {
            IPassThroughSwConnector objectToBeOrdered = V4xxMain.Factory.CreatePassThroughSwConnector(null);
            this.Add(objectToBeOrdered);

            if (shortName != null)
            {
                objectToBeOrdered.ShortName = shortName;
            }

            return objectToBeOrdered;
        }

        /// <summary>
        /// Inserts an item to this list at the specified index.
        /// </summary>
        /// <param name="index">Zero-based index.</param>
        /// <param name="item">The item to be inserted.</param>
        public void Insert(int index, ICompositionSwComponentType_Connector item)
        {
            // Same order as Add: insert first, then re-parent; an index outside 0..Count is
            // rejected by the base list before the parent changes.
            base.Insert(index, item);

            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the elements of the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Explicit implementation, so sorting is reachable only through ISortableCollection
            // and not as a public member of this class.
            base.Sort();
        }  
    }
}
