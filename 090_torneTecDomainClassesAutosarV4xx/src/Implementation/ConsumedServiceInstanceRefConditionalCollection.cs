namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="IConsumedServiceInstanceRefConditionalCollection"/>.
    /// </summary>
    public partial class ConsumedServiceInstanceRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceRefConditional>, torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceRefConditionalCollection 
    {
        #region Constructors

        /// <summary>
        /// Creates a new empty collection of type <see cref="IConsumedServiceInstanceRefConditionalCollection"/>.
        /// </summary>
        public ConsumedServiceInstanceRefConditionalCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates a new empty collection of type <see cref="IConsumedServiceInstanceRefConditionalCollection"/>.
        /// </summary>
        /// <param name="parent">Parent object of this collection.</param>
        public ConsumedServiceInstanceRefConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Indexers
        /// <summary>
        /// Gets or sets the element with the specified short name.
        /// </summary>
        /// <param name="shortName">Short name of element to search for.</param>
        /// <returns>This operator returns either an autosar element or nothing, if none of the containing elements is of the requested type.</returns>
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Returns the first element found through any entry's variation point, in list
                // order; entries without a variation point give null and are skipped.
                System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceRefConditional> en = this.GetEnumerator();
                while (en.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject element = en.Current[shortName];
                    if ((element != null))
                    {
                        return element;
                    }
                }
                return null;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="item">Item to be added.</param>
        public void Add(torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceRefConditional item)
        {
            // The item is added before its parent is set, so a null item throws only after the
            // base call.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// This method creates and returns a new instance of a <see cref="IConsumedServiceInstanceRefConditional"/> and adds it to this collection.
        /// </summary>
        /// <returns>Newly created and added instance.</returns>
        public torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceRefConditional AddNew()
        {
            // The new entry has no reference target or variation point until the caller sets them.
            torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceRefConditional item = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateConsumedServiceInstanceRefConditional();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index">Index.</param> 
        /// <param name="item">Item to be added.</param>
        public void Insert(int index, torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceRefConditional item)
        {
            // Inserted items are reparented to this collection after the base insert, as in Add.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
