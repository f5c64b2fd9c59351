namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Represents a collection of automatically derived <see cref="ISignalBasedEventElementToISignalTriggeringMapping"/> elements.
    /// </summary>
    public class SignalBasedEventElementToISignalTriggeringMappingCollection : AutosarObjectCollection<ISignalBasedEventElementToISignalTriggeringMapping>, ISignalBasedEventElementToISignalTriggeringMappingCollection
    {
        #region Constructors

        /// <summary>
        /// Instantiates a new instance of the <see cref="SignalBasedEventElementToISignalTriggeringMappingCollection"/> class.
        /// </summary>
        public SignalBasedEventElementToISignalTriggeringMappingCollection() : base()
        {
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="SignalBasedEventElementToISignalTriggeringMappingCollection"/> class.
        /// </summary>
        /// <param name="parent">The element which contains the elements in this collection.</param>
        public SignalBasedEventElementToISignalTriggeringMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Indexer

        /// <summary>
        /// Gets or sets the <see cref="ISignalBasedEventElementToISignalTriggeringMapping"/> element with the specified <paramref name="shortName"/>.
        /// </summary>
        public ISignalBasedEventElementToISignalTriggeringMapping this[string shortName]
        {
            get
            {
                foreach (ISignalBasedEventElementToISignalTriggeringMapping item in this)
                {
                    // The match uses string equality, so it is case-sensitive, and a null
                    // shortName matches an entry whose ShortName is null.
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                // A name that no entry has gives null instead of throwing.
                return null;
            }

            set
            {
                // Only the first entry whose short name matches is replaced or removed, and the
                // loop stops there, so any later entries with the same name stay untouched.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        // Setting null for an existing name removes that entry, so the indexer
                        // also serves as remove-by-name.
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }

                        return;
                    }
                }

                // If no entry has the name, a non-null value is appended; a null value for an
                // unknown name does nothing.
                if (value != null)
                {
                    // This calls base.Add directly, so the next line sets the parent here, just as
                    // Add does.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds the specified element to this collection and adjusts its parent.
        /// </summary>
        /// <param name="item">The element.</param>
        public void Add(ISignalBasedEventElementToISignalTriggeringMapping item)
        {
            base.Add(item);
            // The item is stored first and its parent is set after, so a null item fails on this
            // line only once the base call has accepted it.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element to the model and adds it to this collection.
        /// </summary>
        /// <param name="shortName">The name to set 
        /// <see cref="IAutosarReferrableObject.ShortName"/> to. </param>
        /// <returns>The new element.</returns>
        public ISignalBasedEventElementToISignalTriggeringMapping AddNew(string shortName = null)
        {
            // The factory is called with null, and the element is added and parented before it
            // gets its name.
            ISignalBasedEventElementToISignalTriggeringMapping element = V4xxMain.Factory.CreateSignalBasedEventElementToISignalTriggeringMapping(null);
            Add(element);

            // If shortName is omitted, the name the factory gave the element is kept.
            if (shortName != null)
            {
                element.ShortName = shortName;
            }

            return element;
        }

        /// <summary>
        /// Inserts the specified element to this collection and adjusts its parent.
        /// </summary>
        /// <param name="index">The index at which to add the element.</param>
        /// <param name="item">The element.</param>
        public void Insert(int index, ISignalBasedEventElementToISignalTriggeringMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion

        #region ISortable/IGroupableCollection

        /// <summary>
        /// Sorts the elements further using their names.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // This exposes the base sort through the explicit ISortableCollection implementation.
            base.Sort();
        }

        #endregion
    }
}
