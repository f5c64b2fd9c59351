namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implements a collection of Autosar objects of type SwitchStreamFilterEntry.
    /// </summary>
    public class SwitchStreamFilterEntryCollection : AutosarObjectCollection<ISwitchStreamFilterEntry>, ISwitchStreamFilterEntryCollection
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the SwitchStreamFilterEntryCollection class.
        /// </summary>
        public SwitchStreamFilterEntryCollection()
              : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SwitchStreamFilterEntryCollection class.
        /// with a parent.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public SwitchStreamFilterEntryCollection(IAutosarObjectBase parent)
              : base(parent)
        {
        }
        #endregion // Constructors

        #region Properties

        /// <summary>
        /// Gets a referrable object by its short name.
        /// </summary>
        /// <param name="shortName">The short name of the object to retrieve.</param>
        /// <returns>The object with the specified short name.</returns>
        public ISwitchStreamFilterEntry this[string shortName]
        {
            get
            {
                // Returns the first item with a matching short name, or null when there is none.
                // Duplicate names are not prevented, so later duplicates stay unreachable here.
                foreach (ISwitchStreamFilterEntry item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Only the first matching item is replaced, or removed when value is null. When
                // nothing matches, a non-null value is appended and a null value does nothing.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // Reassigning the item through the integer indexer does not set the
                            // parent, so it is set here.
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }

                        return;
                    }
                }

                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion // Properties
        #region Methods
        /// <summary>
        /// Appends an object to the collection.
        /// </summary>
        /// <param name="item">The item to append.</param>
        public void Add(ISwitchStreamFilterEntry item)
        {
            // The parent is set only after the item is in the list. A null item is not checked
            // before ParentElement is set.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new instance of ISwitchStreamFilterEntry to the collection.
        /// </summary>
        /// <param name="shortName">Optional short name for the new object.</param>
        /// <returns>The new object.</returns>
        public ISwitchStreamFilterEntry AddNew(string shortName = null)
        {
            ISwitchStreamFilterEntry newObject = V4xxMain.Factory.CreateSwitchStreamFilterEntry(null);
            // The object is added before its short name is set, so the name assignment happens
            // while the object already has this collection as parent.
            this.Add(newObject);
            if (shortName != null)
            {
                newObject.ShortName = shortName;
            }

            return newObject;
        }

        /// <summary>
        /// Inserts an item to the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be inserted.</param>
        /// <param name="item">The item to insert.</param>
        public void Insert(int index, ISwitchStreamFilterEntry item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion // Methods
    }
}
