namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The collection of IDiagnosticParameter objects.
    /// </summary>
    public class DiagnosticParameterCollection : Foundation.Implementation.AutosarObjectCollection<IDiagnosticParameter>, IDiagnosticParameterCollection
    {
        #region constructors
        /// <summary>
        /// Initializes a new <see cref="DiagnosticParameterCollection"/> instance that is not assigned
        /// to a parent collection.
        /// </summary>
        public DiagnosticParameterCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new <see cref="DiagnosticParameterCollection"/> instance that is
        /// assigned to the given parent <see cref="Foundation.IAutosarObjectBase"/> instance.
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        public DiagnosticParameterCollection(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region indexer
        /// <summary>
        /// Gets the element with the given name;
        /// returns null if this element does not exist.
        /// </summary>
        public Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Asks each item for the name rather than comparing item names, so a match
                // anywhere below an item is returned. When several items hold the name, the first
                // item in list order wins.
                foreach (Foundation.IAutosarObject item in this)
                {
                    Foundation.IAutosarReferrableObject retVal = item[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                // Also returned for an empty collection.
                return null;
            }
        }
        #endregion

        #region IList functions
        /// <summary>
        /// The IList.Add function which sets the added <see cref="DiagnosticParameter"/> object's parent instance.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public new void Add(IDiagnosticParameter item)
        {
            // The parent is assigned only after the base add returns, so if the base add throws,
            // the item keeps its old parent. The parent is this collection, not the object that
            // owns it.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new <see cref="DiagnosticParameter"/> object and adds it to the collection.
        /// </summary>
        /// <returns>The new object.</returns>
        public IDiagnosticParameter AddNew()
        {
            // Goes through Add so a factory-made item gets its parent the same way as one added by
            // hand.
            IDiagnosticParameter item = V4xxMain.Factory.CreateDiagnosticParameter();
            Add(item);
            return item;
        }

        /// <summary>
        /// The IList.Insert function which sets the inserted <see cref="DiagnosticParameter"/> object's parent instance.
        /// </summary>
        /// <param name="index">The position into which the new item should be inserted.</param>
        /// <param name="item">The item to insert.</param>
        public new void Insert(int index, IDiagnosticParameter item)
        {
            // The index rules are those of the base Insert. If the base Insert throws, the parent
            // is never assigned.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
