namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;


    /// <summary>
    /// Mixed content of a feature and system constant condition, holding text and feature or system
    /// constant references with their ordering kept.
    /// </summary>
    public class FmConditionByFeaturesAndSwSystemconsts_MixedContentItemsCollection : AutosarObjectCollection<IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem>, IFmConditionByFeaturesAndSwSystemconsts_MixedContentItemsCollection {
        public FmConditionByFeaturesAndSwSystemconsts_MixedContentItemsCollection() {
        }

        public FmConditionByFeaturesAndSwSystemconsts_MixedContentItemsCollection(IAutosarObjectBase parent) : base(parent) {
        }

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem {
            // Returns a typed view over this collection that is filtered to items of type TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem>(this);
        }

        /// <summary>
        /// Adds the given item to the collection.
        /// </summary>
        public void Add(IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem item) {
            base.Add(item);
            // Setting the parent after insertion makes this collection the owner of every item
            // added here.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance, adds it to the collection and returns the new instance.
        /// </summary>
        public TT AddNew<TT>() where TT : class, IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem {
            // The instance is created with a null parent, and Add sets the parent afterwards.
            TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            this.Add(newItem);
            return newItem;
        }

        /// <summary>
        ///  Creates a new instance, adds it to the collection and returns the new instance.
        /// </summary>
        public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef() {
            // System constant string references are constructed directly instead of through the
            // factory.
            ISwSystemconstSyscStringObjectRef newItem = new SwSystemconstSyscStringObjectRef();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        ///  Creates a new instance, adds it to the collection and returns the new instance.
        /// </summary>
        public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef() {
            // System constant references are constructed directly in the same way.
            ISwSystemconstSyscObjectRef newItem = new SwSystemconstSyscObjectRef();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        ///  Creates a new instance, adds it to the collection and returns the new instance.
        /// </summary>
        public IFmFeatureObjectRef AddNewFmFeatureObjectRef() {
            IFmFeatureObjectRef newItem = new FmFeatureObjectRef();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Creates a new instance, adds it to the collection and returns the new instance.
        /// </summary>
        public IStringObject AddNewStringObject() {
            // Text pieces come from the factory.
            IStringObject newItem = V4xxMain.Factory.CreateStringObject();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Inserts the item at the given index.
        /// </summary>
        public void Insert(int index, IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem item) {
            base.Insert(index, item);
            // An invalid index throws in base.Insert before the parent is changed.
            item.ParentElement = this;
        }
    }

}
