namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// The implementation of IAutosarDataTypeRefConditionalCollection
    /// </summary>
    public class AutosarDataTypeRefConditionalCollection : AutosarObjectCollection<IAutosarDataTypeRefConditional>, IAutosarDataTypeRefConditionalCollection, IReferrableCollection
    {
        /// <summary>
        /// Initializes a new instance of the AutosarDataTypeRefConditionalCollection class.
        /// </summary>
        public AutosarDataTypeRefConditionalCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the AutosarDataTypeRefConditionalCollection class.
        /// </summary>
        /// <param name="parent">The parent IAutosarObjectBase</param>
        public AutosarDataTypeRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Returns the first child object corresponding to the short name.
        /// </summary>
        /// <param name="shortName">The name of the object to be returned.</param>
        /// <returns>The desired object.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Items are searched in collection order. The first non-null match wins, so
                // duplicate short names in later items are never returned.
                foreach (IAutosarDataTypeRefConditional item in this)
                {
                    var result = item[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // An empty collection, or one with no matching item, gives null rather than
                // throwing.
                return null;
            }
        }

        /// <summary>
        /// Adds the contents of the specified object to the collection.
        /// </summary>
        /// <param name="item">The collection whose elements items should be added to the collection.</param>
        public new void Add(IAutosarDataTypeRefConditional item)
        {
            base.Add(item);
            // The parent is set after base.Add, which makes the collection the item's parent
            // element.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new IAutosarDataTypeRefConditional and adds it to the collection.
        /// </summary>
        /// <returns>Returns the new created IAutosarDataTypeRefConditional</returns>
        public IAutosarDataTypeRefConditional AddNew()
        {
            // The new item is created through the factory, so it has no variation point until one
            // is created or read.
            IAutosarDataTypeRefConditional result = V4xxMain.Factory.CreateAutosarDataTypeRefConditional();
            Add(result);
            return result;
        }

        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the collection.</param>
        public new void Insert(int index, IAutosarDataTypeRefConditional item)
        {
            base.Insert(index, item);
            // Inserted items are re-parented in the same way as added ones.
            item.ParentElement = this;
        }
    }
}
