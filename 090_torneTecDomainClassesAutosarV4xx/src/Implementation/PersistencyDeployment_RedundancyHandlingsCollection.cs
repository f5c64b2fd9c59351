namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

    /// <summary>
    /// Implements a collection that holds objects of type IPersistencyDeployment_RedundancyHandling.
    /// </summary>
    public class PersistencyDeployment_RedundancyHandlingsCollection : AutosarObjectCollection<IPersistencyDeployment_RedundancyHandling>, IPersistencyDeployment_RedundancyHandlingsCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistencyDeployment_RedundancyHandlingsCollection"/> class.
        /// </summary> 
        public PersistencyDeployment_RedundancyHandlingsCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistencyDeployment_RedundancyHandlingsCollection"/> class.
        /// </summary> 
        /// <param name="parent">Parent of the collection.</param>
        public PersistencyDeployment_RedundancyHandlingsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Methods

        /// <summary>
        /// Gets a subcollection with all the objects of type TSub declared in the collection.
        /// </summary>
        /// <typeparam name="TSub">Specific object type.</typeparam>
        /// <returns>The subcollection.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IPersistencyDeployment_RedundancyHandling
        {
            // A filtered view over this collection that shows only items of type TSub; it is not a
            // copy.
            return new AutosarObjectChoiceSubcollection<TSub, IPersistencyDeployment_RedundancyHandling>(this);
        }

        /// <summary>
        /// Adds the specified object to the collection.
        /// </summary>
        /// <param name="item">Object to add.</param>
        public void Add(IPersistencyDeployment_RedundancyHandling item)
        {
            base.Add(item);
            // Sets the parent only after the base add succeeds, so a null item throws here.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates an object that implements a choice type (does not have any variation points).
        /// </summary>
        /// <typeparam name="TT">The specific object type to create.</typeparam>
        /// <returns>The newly created object.</returns>
        public TT AddNew<TT>()
            where TT : class, IPersistencyDeployment_RedundancyHandling
        {
            // Created with a null argument, the only form this collection uses for choice
            // elements, since they have no variation points.
            var item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Creates a new object of type PersistencyRedundancyCrc and adds it to the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IPersistencyRedundancyCrc AddNewPersistencyRedundancyCrc()
        {
            var item = V4xxMain.Factory.CreatePersistencyRedundancyCrc();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Creates a new object of type PersistencyRedundancyHash and adds it to the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IPersistencyRedundancyHash AddNewPersistencyRedundancyHash()
        {
            var item = V4xxMain.Factory.CreatePersistencyRedundancyHash();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Creates a new object of type PersistencyRedundancyMOutOfN and adds it to the collection.
        /// </summary>
        /// <returns>The newly created object.</returns>
        public IPersistencyRedundancyMOutOfN AddNewPersistencyRedundancyMOutOfN()
        {
            var item = V4xxMain.Factory.CreatePersistencyRedundancyMOutOfN();
            this.Add(item);
            return item;
        }

        #endregion

        /// <summary>
        /// Inserts the object to the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of where to insert the element.</param>
        /// <param name="item">Object to insert.</param>
        public void Insert(int index, IPersistencyDeployment_RedundancyHandling item)
        {
            base.Insert(index, item);
            // Parent is set the same way as in Add, so every insertion path keeps ParentElement
            // pointing to this collection.
            item.ParentElement = this;
        }
    }
}
