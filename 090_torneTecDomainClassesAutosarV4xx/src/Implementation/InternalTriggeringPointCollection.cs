namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Implements a collection of InternalTriggeringPoint elements.
    /// </summary>
    public class InternalTriggeringPointCollection :
        AutosarObjectCollection<IInternalTriggeringPoint>,
        IInternalTriggeringPointCollection
    {
        /// <summary>
        /// Default Constructor for InternalTriggeringPointCollection.
        /// </summary>
        public InternalTriggeringPointCollection()
        {} 

        /// <summary>
        /// Constructor for InternalTriggeringPointCollection with parent.
        /// </summary>
        /// <param name="parent">Parent of collection.</param>
        public InternalTriggeringPointCollection(IAutosarObjectBase parent)
			: base(parent)
        {}

        /// <summary>
        /// Getter for objects in the collection (via the object name).
        /// Setter for empty references and objects.
        /// </summary>
        /// <param name="shortName">Unique short name of an object.</param>
        /// <returns>Found object (getter only).</returns>
        public new IInternalTriggeringPoint this[string shortName]
        {
            get
            {
                // Linear search; returns the first item with a matching short name, or null if
                // none matches.
                foreach (IInternalTriggeringPoint item in this)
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
                // Setter: null removes the first match, a value replaces it, and if no item
                // matches, a non-null value is appended. Assigning null to an unknown name has no
                // effect.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value == null)
                        {
                            RemoveAt(i);
                        }
                        else
				                        {
		                            this[i] = value;
		                            // A replaced element is reparented to this collection; the old
		                            // one keeps its parent.
		                            value.ParentElement = this;
				                        }
        
                        return;
                    }
                }
				                if (value != null)
                {
                    // Add already sets the parent, so the next line repeats it.
                    Add (value);
                    value.ParentElement= this;
                }
			        }
        }

        /// <summary>
        /// Adds the given element to the collection.
        /// </summary>
        /// <param name="item">Element to be added to the collection.</param>
        public new void Add(IInternalTriggeringPoint item)
        {
            base.Add(item);
            // A null item throws here after it has already been added by base.Add.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new element of the type InternalTriggeringPoint with
        /// given name to the collection.
        /// </summary>
        /// <param name="shortName">Name of element to be added
        /// to the collection.</param>
        /// <returns>Added element.</returns>
        public IInternalTriggeringPoint AddNew(string shortName = null)
        {
            // Created without a parent; Add sets the collection as parent.
            IInternalTriggeringPoint item =
                V4xxMain.Factory.CreateInternalTriggeringPoint(null);

            Add(item);

            if (shortName != null)
            {
                // The name is assigned after adding, so the item is already in the collection when
                // its name is set.
                item.ShortName = shortName;
            }

            return item;
        }

        /// <summary>
        /// Inserts new element of the type InternalTriggeringPoint
        /// at the given position in the collection.
        /// </summary>
        /// <param name="index">Position where to insert the
        /// element.</param>
        /// <param name="item">Element to be inserted.</param>
        public new void Insert(int index, IInternalTriggeringPoint item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
