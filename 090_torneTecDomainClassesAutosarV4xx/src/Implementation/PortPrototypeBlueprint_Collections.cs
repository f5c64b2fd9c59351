using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Holds the communication specifications of a provided port blueprint. Every element added or
    /// inserted through this class gets the collection itself as its ParentElement, not the object
    /// that owns the collection.
    /// </summary>
    public class PortPrototypeBlueprint_ProvidedComSpecsCollection : AutosarObjectCollection<IPortPrototypeBlueprint_ProvidedComSpec>, IPortPrototypeBlueprint_ProvidedComSpecsCollection
    {
        /// <summary>
        /// Without a parent argument the collection is created unowned. The base constructor taking
        /// a parent is not called here.
        /// </summary>
        public PortPrototypeBlueprint_ProvidedComSpecsCollection() { }
        public PortPrototypeBlueprint_ProvidedComSpecsCollection(IAutosarObjectBase parent) : base(parent) { }
        #region public IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Gets the element with the specified short name in this collection. If no matching element is found, null is returned.
        /// </summary>
        /// <param name="shortName">The short name of the searched element.</param>
        /// <returns>The element with the provided short name, null otherwise.</returns>
        /// <remarks>This is a lazy search and returns the first found occurrance only. Failure to distinct requires resolver support of the collection elements.</remarks>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;
                // Each child is asked in turn through its own indexer. The first non-null answer
                // wins, so when two children match, collection order decides which is returned. An
                // empty collection, or no match, gives null.
                foreach (IAutosarObject child in this)
                {
                    element = child[shortName];
                    if (element != null)
                        return element;
                }
                return null;
            }
        }
        #endregion

        #region public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortPrototypeBlueprint_ProvidedComSpec  { }
        /// <summary>
        /// Gets a subcollection typed by a subtype of 'IPortPrototypeBlueprint_ProvidedComSpec'.
        /// </summary>
        /// <typeparam name="TSub">A subtype of 'IPortPrototypeBlueprint_ProvidedComSpec'.</typeparam>
        /// <returns>An autosar object subcollection including just the existing elements of type <typeparamref name="TSub"/>.</returns>
        /// <exception cref="System.InvalidOperationException">The <typeparamref name="TSub"/>Singleton class could not be created.</exception>
        /// <exception cref="System.InvalidOperationException">No Singleton instance present in the <see cref="V4xxFactory"/>.</exception>
        /// <remarks>Use the returned subcollection for new elements with the method AddNew().</remarks>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortPrototypeBlueprint_ProvidedComSpec
        {
            // A new subcollection is built over this collection on each call. It wraps the
            // collection rather than taking a snapshot, so the matching elements are those present
            // when it is used.
            return new AutosarObjectChoiceSubcollection<TSub, IPortPrototypeBlueprint_ProvidedComSpec>(this);
        }
        #endregion
        public void Add(IPortPrototypeBlueprint_ProvidedComSpec item)
        {
            // The element is stored first and only then reparented. The item must not be null,
            // because its ParentElement is set right after the base call.
            base.Add(item);
            item.ParentElement = this;
        }

        #region public TT AddNew<TT>() where TT : class, IPortPrototypeBlueprint_ProvidedComSpec
        /// <summary>
        /// Creates a new element of type TT with respect to the code generation pattern.
        /// </summary>
        /// <typeparam name="TT">Type of element to add to the collection.</typeparam>
        /// <returns>An element with the given type.</returns>
        /// <exception cref="System.ArgumentException"> Can not create type TT!</exception>
        public TT AddNew<TT>() where TT : class, IPortPrototypeBlueprint_ProvidedComSpec
        {
            // The factory is given null as its argument. The parent is set afterwards by Add, so
            // the new instance always ends up owned by this collection.
            TT instance = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(instance);
            return instance;
        }
        #endregion

        #region public IFieldSenderComSpec AddNewFieldSenderComSpec()
        ///<summary>Creates a new element of type 'IFieldSenderComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IFieldSenderComSpec AddNewFieldSenderComSpec() {
            // Each typed AddNew method goes through the shared Add, so the new element is parented
            // to this collection the same way as with AddNew<TT>.
            IFieldSenderComSpec ret = V4xxMain.Factory.CreateFieldSenderComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec()
        ///<summary>Creates a new element of type 'IModeSwitchSenderComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec() {
            IModeSwitchSenderComSpec ret = V4xxMain.Factory.CreateModeSwitchSenderComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec()
        ///<summary>Creates a new element of type 'INonqueuedSenderComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public INonqueuedSenderComSpec AddNewNonqueuedSenderComSpec() {
            INonqueuedSenderComSpec ret = V4xxMain.Factory.CreateNonqueuedSenderComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public INvProvideComSpec AddNewNvProvideComSpec()
        ///<summary>Creates a new element of type 'INvProvideComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public INvProvideComSpec AddNewNvProvideComSpec() {
            INvProvideComSpec ret = V4xxMain.Factory.CreateNvProvideComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public IParameterProvideComSpec AddNewParameterProvideComSpec()
        ///<summary>Creates a new element of type 'IParameterProvideComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IParameterProvideComSpec AddNewParameterProvideComSpec() {
            IParameterProvideComSpec ret = V4xxMain.Factory.CreateParameterProvideComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public IQueuedSenderComSpec AddNewQueuedSenderComSpec()
        ///<summary>Creates a new element of type 'IQueuedSenderComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IQueuedSenderComSpec AddNewQueuedSenderComSpec() {
            IQueuedSenderComSpec ret = V4xxMain.Factory.CreateQueuedSenderComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public IServerComSpec AddNewServerComSpec()
        ///<summary>Creates a new element of type 'IServerComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IServerComSpec AddNewServerComSpec() {
            IServerComSpec ret = V4xxMain.Factory.CreateServerComSpec();
            Add(ret);
            return ret; }
        #endregion


        public new void Insert(int index, IPortPrototypeBlueprint_ProvidedComSpec item)
        {
            // This hides the base Insert with 'new' instead of overriding it. A call made through
            // a base-typed or interface reference runs the base Insert and leaves ParentElement
            // unchanged. Only calls typed as this class reparent the item.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        void ISortableCollection.Sort()
        {
            // The explicit ISortableCollection member forwards to the collection's own Sort, so
            // sorting through the interface and sorting directly use the same ordering.
            Sort();
        }
    }
    
    /// <summary>
    /// Holds the communication specifications of a required port blueprint. It follows the same
    /// rules as the provided collection. Add and Insert make the collection the ParentElement of
    /// the item, and lookup by short name returns the first match.
    /// </summary>
    public class PortPrototypeBlueprint_RequiredComSpecsCollection : AutosarObjectCollection<IPortPrototypeBlueprint_RequiredComSpec>, IPortPrototypeBlueprint_RequiredComSpecsCollection
    {
        /// <summary>
        /// A collection built without a parent starts unowned. The parameterised constructor passes
        /// the owner to the base class.
        /// </summary>
        public PortPrototypeBlueprint_RequiredComSpecsCollection() { }
        public PortPrototypeBlueprint_RequiredComSpecsCollection(IAutosarObjectBase parent) : base(parent) { }
        #region public IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Gets the element with the specified short name in this collection. If no matching element is found, null is returned.
        /// </summary>
        /// <param name="shortName">The short name of the searched element.</param>
        /// <returns>The element with the provided short name, null otherwise.</returns>
        /// <remarks>This is a lazy search and returns the first found occurrance only. Failure to distinct requires resolver support of the collection elements.</remarks>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element;
                // Children are searched in collection order and the first non-null result is
                // returned. When several children can answer the same short name, reordering or
                // sorting the collection can change which one this returns. With no match, the
                // result is null.
                foreach (IAutosarObject child in this)
                {
                    element = child[shortName];
                    if (element != null)
                        return element;
                }
                return null;
            }
        }
        #endregion

        #region public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortPrototypeBlueprint_RequiredComSpec  { }
        /// <summary>
        /// Gets a subcollection typed by a subtype of 'IPortPrototypeBlueprint_RequiredComSpec'.
        /// </summary>
        /// <typeparam name="TSub">A subtype of 'IPortPrototypeBlueprint_RequiredComSpec'.</typeparam>
        /// <returns>An autosar object subcollection including just the existing elements of type <typeparamref name="TSub"/>.</returns>
        /// <exception cref="System.InvalidOperationException">The <typeparamref name="TSub"/>Singleton class could not be created.</exception>
        /// <exception cref="System.InvalidOperationException">No Singleton instance present in the <see cref="V4xxFactory"/>.</exception>
        /// <remarks>Use the returned subcollection for new elements with the method AddNew().</remarks>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortPrototypeBlueprint_RequiredComSpec
        {
            // The subcollection wraps this collection rather than copying it. It is built anew on
            // every call and only exposes elements of type TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IPortPrototypeBlueprint_RequiredComSpec>(this);
        }
        #endregion
        public void Add(IPortPrototypeBlueprint_RequiredComSpec item)
        {
            // The item is appended before its parent is set, so it must be non-null when passed
            // in.
            base.Add(item);
            item.ParentElement = this;
        }

        #region public TT AddNew<TT>() where TT : class, IPortPrototypeBlueprint_RequiredComSpec
        /// <summary>
        /// Creates a new element of type TT with respect to the code generation pattern.
        /// </summary>
        /// <typeparam name="TT">Type of element to add to the collection.</typeparam>
        /// <returns>An element with the given type.</returns>
        /// <exception cref="System.ArgumentException"> Can not create type TT!</exception>
        public TT AddNew<TT>() where TT : class, IPortPrototypeBlueprint_RequiredComSpec
        {
            // The factory receives null, and ownership comes solely from the following Add, which
            // sets this collection as the parent.
            TT instance = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(instance);
            return instance;
        }
        #endregion

        #region public IClientComSpec AddNewClientComSpec()
        ///<summary>Creates a new element of type 'IClientComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IClientComSpec AddNewClientComSpec() {
            // Like the other typed creators, this relies on Add to parent the new element to the
            // collection.
            IClientComSpec ret = V4xxMain.Factory.CreateClientComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec()
        ///<summary>Creates a new element of type 'IModeSwitchReceiverComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec() {
            IModeSwitchReceiverComSpec ret = V4xxMain.Factory.CreateModeSwitchReceiverComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec()
        ///<summary>Creates a new element of type 'INonqueuedReceiverComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec() {
            INonqueuedReceiverComSpec ret = V4xxMain.Factory.CreateNonqueuedReceiverComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public INvRequireComSpec AddNewNvRequireComSpec()
        ///<summary>Creates a new element of type 'INvRequireComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public INvRequireComSpec AddNewNvRequireComSpec() {
            INvRequireComSpec ret = V4xxMain.Factory.CreateNvRequireComSpec();
            Add(ret);
            return ret; }
        #endregion
    
        #region public IParameterRequireComSpec AddNewParameterRequireComSpec()
        ///<summary>Creates a new element of type 'IParameterRequireComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IParameterRequireComSpec AddNewParameterRequireComSpec() {
            IParameterRequireComSpec ret = V4xxMain.Factory.CreateParameterRequireComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec()
        ///<summary>Creates a new element of type 'IPersistencyDataRequiredComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec() {
            IPersistencyDataRequiredComSpec ret = V4xxMain.Factory.CreatePersistencyDataRequiredComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public IPersistencyFileRequiredComSpec AddNewPersistencyFileRequiredComSpec()
        ///<summary>Creates a new element of type 'IPersistencyFileRequiredComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IPersistencyFileRequiredComSpec AddNewPersistencyFileRequiredComSpec() {
            IPersistencyFileRequiredComSpec ret = V4xxMain.Factory.CreatePersistencyFileRequiredComSpec();
            Add(ret);
            return ret; }
        #endregion

        #region public IQueuedReceiverComSpec AddNewQueuedReceiverComSpec()
        ///<summary>Creates a new element of type 'IQueuedReceiverComSpec' with respect to the code generation pattern and adds it to the collection.</summary>
        ///<returns>The new created object.</returns>
        public IQueuedReceiverComSpec AddNewQueuedReceiverComSpec() {
            IQueuedReceiverComSpec ret = V4xxMain.Factory.CreateQueuedReceiverComSpec();
            Add(ret);
            return ret; }
        #endregion
    

        public new void Insert(int index, IPortPrototypeBlueprint_RequiredComSpec item)
        {
            // As in the provided collection, this Insert hides the base member with 'new'. Only
            // calls typed as this class set ParentElement. A call through a base-typed reference
            // does not.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        void ISortableCollection.Sort()
        {
            // Sorting through ISortableCollection forwards to this collection's Sort, so both
            // paths give the same order.
            Sort();
        }
    }
} // namespace
