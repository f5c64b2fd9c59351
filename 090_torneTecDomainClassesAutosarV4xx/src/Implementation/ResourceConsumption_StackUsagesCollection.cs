namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents an ordered set of polymorphic
    /// <see cref="ResourceConsumption_StackUsage" /> elements each with a
    /// different <see cref="IAutosarReferrableObject.ShortName" />.
    /// </summary>
    /// <remarks>
    /// This class allows accessing its elements by their
    /// <see cref="IAutosarReferrableObject.ShortName" />.
    /// </remarks>
    public class ResourceConsumption_StackUsagesCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IResourceConsumption_StackUsage>, IResourceConsumption_StackUsagesCollection
    {
        /// <summary>
        /// This constructor initializes a newly created instance of the
        /// <see cref="ResourceConsumption_StackUsagesCollection" /> class.
        /// The new instance is empty.
        /// </summary>
        public ResourceConsumption_StackUsagesCollection()
        {
        }

        /// <summary>
        /// This constructor initializes a newly created instance of the
        /// <see cref="ResourceConsumption_StackUsagesCollection" /> class with
        /// the specified parent. The new instance is empty.
        /// </summary>
        /// <param name="parent">
        /// The parent to be assigned to the new instance.
        /// </param>
        public ResourceConsumption_StackUsagesCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// This indexer accesses an element of this collection by its
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </summary>
        public IResourceConsumption_StackUsage this[string shortName]
        {
            // Returns the first element in list order with an equal ShortName. Duplicates after it
            // are hidden. A null key matches a null ShortName.
            get
            {
                foreach (IResourceConsumption_StackUsage item in this)
                {
                    if (item.ShortName == shortName) return item;
                }



                // Null when there is no match or the collection is empty.
                return null;
            }
            // A match is replaced in place or, for a null value, removed. A non-null value without
            // a match is appended, and a null value without a match is ignored.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    // The key is only used for the search and is not assigned to value.
                    if (this[i].ShortName == shortName)
                    {
                        // The parent is reset on the replacing element.
                        if (value == null) { RemoveAt(i); } else { this[i] = value; value.ParentElement = this; }
                        return;
                    }
                }
                if (value != null) { Add(value); value.ParentElement = this; }
                //No deletion, if not existing.
            }
        }



        /// <summary>
        /// This method creates and returns an
        /// <see cref="IAutosarObjectSubcollection&lt;TSub&gt;"/>. The sub collection
        /// only contains the elements that are instances of subtypes of
        /// <typeparam name="TSub"/> and provides access to those elements via
        /// properties.
        /// </summary>
	    /// <returns>
        /// An <see cref="IAutosarObjectSubcollection&lt;TSub&gt;"/> containing
        /// only <typeparam name="TSub"/> elements.
        /// </returns>
        public Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IResourceConsumption_StackUsage
         => new Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IResourceConsumption_StackUsage>(this);



        /// <summary>
        /// Adds an object to the end of the collection.
        /// </summary>
        /// <param name="item">
        /// The object to be added to the end of the collection.
        /// </param>
        public void Add(IResourceConsumption_StackUsage item)
        {
            // The item is added before its parent is set.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates, adds and assigns the short name of an
        /// <see cref="IResourceConsumption_StackUsage" />. As the
        /// <see cref="IResourceConsumption_StackUsage" /> interface is
        /// polymorphic but an instance of this can
        /// not be created, the concrete type to be created must be
        /// specified. This must be a subtype of
        /// <see cref="IResourceConsumption_StackUsage" />.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the newly created object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// The new <see cref="IResourceConsumption_StackUsage" /> object.
        /// </returns>
		public TT AddNew<TT>(string shortName = null) where TT : class, IResourceConsumption_StackUsage
		{
            // The name is passed to the factory and set once more after Add when not null.
            TT obj = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            //Add to this collection
            Add((IResourceConsumption_StackUsage)obj);
            if (shortName != null) obj.ShortName = shortName;
            return obj;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="IMeasuredStackUsage" />, assigns the short name to the
        /// new element&#39;s <see cref="IAutosarReferrableObject.ShortName" />
        /// property, if specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="IMeasuredStackUsage" />.
        /// </returns>
		public IMeasuredStackUsage AddNewMeasuredStackUsage(string shortName = null)
		{
            // Created unnamed, then added and parented, then named if a name is given.
            IMeasuredStackUsage newItem = V4xxMain.Factory.CreateMeasuredStackUsage(null);
            //Add to this collection
            Add(newItem);
            if (shortName != null) newItem.ShortName = shortName;
            return newItem;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="IRoughEstimateStackUsage" />, assigns the short name to
        /// the new element&#39;s <see cref="IAutosarReferrableObject.ShortName" />
        /// property, if specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="IRoughEstimateStackUsage" />.
        /// </returns>
		public IRoughEstimateStackUsage AddNewRoughEstimateStackUsage(string shortName = null)
		{
            // A null shortName keeps the factory default ShortName.
            IRoughEstimateStackUsage newItem = V4xxMain.Factory.CreateRoughEstimateStackUsage(null);
            //Add to this collection
            Add(newItem);
            if (shortName != null) newItem.ShortName = shortName;
            return newItem;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="IWorstCaseStackUsage" />, assigns the short name to the
        /// new element&#39;s <see cref="IAutosarReferrableObject.ShortName" />
        /// property, if specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="IWorstCaseStackUsage" />.
        /// </returns>
		public IWorstCaseStackUsage AddNewWorstCaseStackUsage(string shortName = null)
		{
            // The name is assigned only after the element is in the collection.
            IWorstCaseStackUsage newItem = V4xxMain.Factory.CreateWorstCaseStackUsage(null);
            //Add to this collection
            Add(newItem);
            if (shortName != null) newItem.ShortName = shortName;
            return newItem;
		}

        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">
        /// The zero-based index at which item should be inserted.
        /// </param>
        /// <param name="item">
        /// The object to insert.
        /// </param>
        public void Insert(int index, IResourceConsumption_StackUsage item)
        {
            // The parent is set after the base insert.
            base.Insert(index, item);
            item.ParentElement = this;
        }


        /// <summary>
        /// This method sorts the collection. It changes the sequence of the
        /// underlying list.
        /// </summary>
        void Foundation.ISortableCollection.Sort()
        {
            // Only through the interface. The underlying order changes in place.
            base.Sort();
        }
    }
}
