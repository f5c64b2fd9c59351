namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar.V4xx;


    /// <summary>
    /// Collection of attribute values whose Add and Insert also make this collection the parent of
    /// each item.
    /// </summary>
    public class FmAttributeValueCollection : AutosarObjectCollection<IFmAttributeValue>, IFmAttributeValueCollection {
        public FmAttributeValueCollection() {
        }

        public FmAttributeValueCollection(IAutosarObjectBase parent) : base(parent) {
        }

        /// <summary>
        /// Adds the given item to the collection.
        /// </summary>
        public void Add(IFmAttributeValue item) {
            // The item is stored before its parent is set, so a null item fails only after it is
            // already in the collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance, adds it to the collection and returns the new instance.
        /// </summary>
        public IFmAttributeValue AddNew() {
            // The factory picks the concrete type, and adding through Add ensures the new item
            // gets this collection as its parent.
            IFmAttributeValue newItem = V4xxMain.Factory.CreateFmAttributeValue();
            this.Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Inserts the item at the given index.
        /// </summary>
        public void Insert(int index, IFmAttributeValue item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }

}
