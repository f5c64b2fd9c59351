namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="IConsumedServiceInstanceCollection"/>.
    /// </summary>
    public partial class ConsumedServiceInstanceCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance>, torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstanceCollection 
    {
        #region Constructors

        /// <summary>
        /// Creates a new empty collection of type <see cref="IConsumedServiceInstanceCollection"/>.
        /// </summary>
        public ConsumedServiceInstanceCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates a new empty collection of type <see cref="IConsumedServiceInstanceCollection"/>.
        /// </summary>
        /// <param name="parent">Parent object of this collection.</param>
        public ConsumedServiceInstanceCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Add
        /// </summary>
        /// <param name="item">Item to be added.</param>
        public void Add(torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance item)
        {
            // The item is added before its parent is set, so a null item reaches base.Add first
            // and the parent assignment then throws; the collection, not any outer object, becomes
            // the parent.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// This method creates and returns a new instance of a <see cref="IConsumedServiceInstance"/> and adds it to this collection.
        /// </summary>
        /// <param name="shortName">Short name of the new instance. If this parameter is null the short name needs to be set manually later on.</param>
        /// <returns>Newly created and added instance.</returns>
        public torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance AddNew(string shortName = null)
        {
            // The new instance is added before its short name is set, so it is owned by this
            // collection even when no name is given.
            torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance item = V4xxMain.Factory.CreateConsumedServiceInstance();
            this.Add(item);
            // A null short name leaves whatever the factory set; an empty string is still
            // assigned.
            if ((shortName != null))
            {
                item.ShortName = shortName;
            }
            return item;
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="index">Index.</param> 
        /// <param name="item">Item to be added.</param>
        public void Insert(int index, torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance item)
        {
            // Same order as Add: the base insert happens first, then the item is reparented to
            // this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the content of this collection.
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            base.Sort();
        }

        #endregion


        #region Indexers
        /// <summary>
        /// Gets or sets the <see cref="IConsumedServiceInstance"/> with the specified short name.
        /// </summary>
        /// <param name="shortName">Short name of <see cref="IConsumedServiceInstance"/> to search for.</param>
        /// <returns>The requested <see cref="IConsumedServiceInstance"/> or <see langword="null"/>, if no such object exists.</returns>
        public new torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance this[string shortName]
        {
            get
            {
                // Linear scan that returns the first match, so with duplicate short names the
                // later ones are never found by this getter.
                System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance> en = this.GetEnumerator();
                while (en.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V4xx.IConsumedServiceInstance item = en.Current;
                    if ((item.ShortName == shortName))
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the first item whose short name matches is replaced or removed; any later
                // duplicates stay untouched.
                for (int i = 0; (i < this.Count); i = (i + 1))
                {
                    if ((this[i].ShortName == shortName))
                    {
                        if ((value != null))
                        {
                            // Replacing keeps the position of the old item; the old item's parent
                            // is not reset here.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the matching item instead of storing a null
                            // entry.
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                // No match and a non-null value appends it, even if the value's own short name
                // differs from the key; no match with null does nothing.
                if ((value != null))
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion
    }
}
