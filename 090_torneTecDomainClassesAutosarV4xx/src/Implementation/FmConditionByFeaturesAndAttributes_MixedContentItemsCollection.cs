namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;


    /// <summary>
    /// Mixed content of a feature and attribute condition, holding text pieces and references to
    /// features or feature attributes, with ordering kept.
    /// </summary>
    public class FmConditionByFeaturesAndAttributes_MixedContentItemsCollection : AutosarObjectCollection<IFmConditionByFeaturesAndAttributes_MixedContentItem>, IFmConditionByFeaturesAndAttributes_MixedContentItemsCollection {
        public FmConditionByFeaturesAndAttributes_MixedContentItemsCollection() {
        }

        public FmConditionByFeaturesAndAttributes_MixedContentItemsCollection(IAutosarObjectBase parent) : base(parent) {
        }

        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IFmConditionByFeaturesAndAttributes_MixedContentItem {
            // Returns a typed view over this collection that shows only the items of type TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IFmConditionByFeaturesAndAttributes_MixedContentItem>(this);
        }

        /// <summary>
        /// Adds the given item to the collection.
        /// </summary>
        public void Add(IFmConditionByFeaturesAndAttributes_MixedContentItem item) {
            base.Add(item);
            // The parent is assigned after insertion, so any item added through this method ends
            // up owned by this collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance, adds it to the collection and returns the new instance.
        /// </summary>
        public TT AddNew<TT>() where TT : class, IFmConditionByFeaturesAndAttributes_MixedContentItem {
            // The factory is given a null parent, and the parent is then set by Add.
            TT newItem = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            this.Add(newItem);
            return newItem;
        }

        /// <summary>
        ///  Creates a new instance, adds it to the collection and returns the new instance.
        /// </summary>
        public IFmAttributeDefObjectRef AddNewFmAttributeDefObjectRef() {
            // The concrete reference is constructed directly instead of through the factory.
            IFmAttributeDefObjectRef newItem = new FmAttributeDefObjectRef();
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
            // Text pieces are created through the factory, unlike the reference items.
            IStringObject newItem = V4xxMain.Factory.CreateStringObject();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Inserts the item at the given index.
        /// </summary>
        public void Insert(int index, IFmConditionByFeaturesAndAttributes_MixedContentItem item) {
            base.Insert(index, item);
            // A position that is out of range makes base.Insert throw before the parent is
            // changed.
            item.ParentElement = this;
        }
    }

}
