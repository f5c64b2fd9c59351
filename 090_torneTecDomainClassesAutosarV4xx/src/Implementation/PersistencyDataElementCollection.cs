namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

    /// <summary>
    /// Implements a collection that holds objects of type IPersistencyDataElement.
    /// </summary>
    public class PersistencyDataElementCollection : AutosarObjectCollection<IPersistencyDataElement>, IPersistencyDataElementCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistencyDataElementCollection"/> class.
        /// </summary> 
        public PersistencyDataElementCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistencyDataElementCollection"/> class.
        /// </summary> 
        /// <param name="parent">Parent of the collection.</param>
        public PersistencyDataElementCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the element with the specified short name.
        /// </summary>
        /// <param name="shortName">The short name of the element to be searched for.</param>
        /// <returns>The first element with the given short name, otherwise <c>null</c>.</returns>
        public IPersistencyDataElement this[string shortName]
        {
            get
            {
                // Linear search that returns the first match when short names repeat; a null short
                // name matches items without one.
                foreach (IPersistencyDataElement item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            // Assigning replaces the first item with that short name, and null removes it. With no
            // match a non-null value is appended and a null value does nothing. The new item's own
            // short name is not checked against the key.
            set
            {
                for (int i = 0; i < this.Count; ++i)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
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
        #endregion

        #region Methods

        /// <summary>
        /// Adds the specified object to the collection.
        /// </summary>
        /// <param name="item">Object to add.</param>
        public void Add(IPersistencyDataElement item)
        {
            // Sets the parent only after the base add succeeds. A null item throws on the parent
            // assignment.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new object that implements the IPersistencyDataElement interface.
        /// </summary>
        /// <param name="shortName">Short name of the object to be created.</param>
        /// <returns>The newly created object.</returns>
        public IPersistencyDataElement AddNew(string shortName = null)
        {
            // Added before the short name is set, so the collection sees an item without a name at
            // first.
            var item = V4xxMain.Factory.CreatePersistencyDataElement();
            this.Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }
        
        /// <summary>
        /// Inserts the object to the specified index.
        /// </summary>
        /// <param name="index">The zero-based index of where to insert the element.</param>
        /// <param name="item">Object to insert.</param>
        public void Insert(int index, IPersistencyDataElement item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Sorts the elements contained in this collection using the default comparer.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}
