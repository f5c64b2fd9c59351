namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents an ordered set of polymorphic
    /// <see cref="ResourceConsumption_ExecutionTime" /> elements each with a
    /// different <see cref="IAutosarReferrableObject.ShortName" />.
    /// </summary>
    /// <remarks>
    /// This class allows accessing its elements by their
    /// <see cref="IAutosarReferrableObject.ShortName" />.
    /// </remarks>
    public class ResourceConsumption_ExecutionTimesCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IResourceConsumption_ExecutionTime>, IResourceConsumption_ExecutionTimesCollection
    {
        /// <summary>
        /// This constructor initializes a newly created instance of the
        /// <see cref="ResourceConsumption_ExecutionTimesCollection" /> class.
        /// The new instance is empty.
        /// </summary>
        public ResourceConsumption_ExecutionTimesCollection()
        {
        }

        /// <summary>
        /// This constructor initializes a newly created instance of the
        /// <see cref="ResourceConsumption_ExecutionTimesCollection" /> class
        /// with the specified parent. The new instance is empty.
        /// </summary>
        /// <param name="parent">
        /// The parent to be assigned to the new instance.
        /// </param>
        public ResourceConsumption_ExecutionTimesCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// This indexer accesses an element of this collection by its
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </summary>
        public IResourceConsumption_ExecutionTime this[string shortName]
        {
            // Scans in list order and returns the first element whose ShortName equals the key, so
            // with duplicate names the later ones are never found here. A null key matches an
            // element whose ShortName is null.
            get
            {
                foreach (IResourceConsumption_ExecutionTime item in this)
                {
                    if (item.ShortName == shortName) return item;
                }



                // No match, including on an empty collection, yields null rather than an
                // exception.
                return null;
            }
            // Setter rules: a match is replaced in place, keeping its position; a null value
            // removes the match; a null value with no match does nothing; a non-null value with no
            // match is appended at the end. Only the first match is touched.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    // Uses the base integer indexer. The key is never written to value.ShortName,
                    // so afterwards value is found under its own ShortName.
                    if (this[i].ShortName == shortName)
                    {
                        // The parent is reassigned after the slot is replaced so the new element
                        // points back to this collection.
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
            where TSub : class, IResourceConsumption_ExecutionTime
         => new Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IResourceConsumption_ExecutionTime>(this);



        /// <summary>
        /// Adds an object to the end of the collection.
        /// </summary>
        /// <param name="item">
        /// The object to be added to the end of the collection.
        /// </param>
        public void Add(IResourceConsumption_ExecutionTime item)
        {
            // The item is stored first and only then gets this collection as its parent.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates, adds and assigns the short name of an
        /// <see cref="IResourceConsumption_ExecutionTime" />. As the
        /// <see cref="IResourceConsumption_ExecutionTime" /> interface is
        /// polymorphic but an instance of this can
        /// not be created, the concrete type to be created must be
        /// specified. This must be a subtype of
        /// <see cref="IResourceConsumption_ExecutionTime" />.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the newly created object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// The new <see cref="IResourceConsumption_ExecutionTime" /> object.
        /// </returns>
		public TT AddNew<TT>(string shortName = null) where TT : class, IResourceConsumption_ExecutionTime
		{
            // The name goes to the factory and is also set again after Add, so the element is in
            // the collection before its final ShortName is assigned.
            TT obj = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            //Add to this collection
            Add((IResourceConsumption_ExecutionTime)obj);
            // A null name leaves whatever ShortName the factory gave the object.
            if (shortName != null) obj.ShortName = shortName;
            return obj;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="IAnalyzedExecutionTime" />, assigns the short name to
        /// the new element&#39;s <see cref="IAutosarReferrableObject.ShortName" />
        /// property, if specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="IAnalyzedExecutionTime" />.
        /// </returns>
		public IAnalyzedExecutionTime AddNewAnalyzedExecutionTime(string shortName = null)
		{
            // The factory gets no name. The name is set only after the element is in the
            // collection, and only when one is given.
            IAnalyzedExecutionTime newItem = V4xxMain.Factory.CreateAnalyzedExecutionTime(null);
            //Add to this collection
            Add(newItem);
            if (shortName != null) newItem.ShortName = shortName;
            return newItem;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="IMeasuredExecutionTime" />, assigns the short name to
        /// the new element&#39;s <see cref="IAutosarReferrableObject.ShortName" />
        /// property, if specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="IMeasuredExecutionTime" />.
        /// </returns>
		public IMeasuredExecutionTime AddNewMeasuredExecutionTime(string shortName = null)
		{
            // Same order as the other AddNew methods: create unnamed, add and parent, then name if
            // given.
            IMeasuredExecutionTime newItem = V4xxMain.Factory.CreateMeasuredExecutionTime(null);
            //Add to this collection
            Add(newItem);
            if (shortName != null) newItem.ShortName = shortName;
            return newItem;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="IRoughEstimateOfExecutionTime" />, assigns the short
        /// name to the new element&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" /> property, if
        /// specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="IRoughEstimateOfExecutionTime" />.
        /// </returns>
		public IRoughEstimateOfExecutionTime AddNewRoughEstimateOfExecutionTime(string shortName = null)
		{
            // A null shortName keeps the factory default ShortName.
            IRoughEstimateOfExecutionTime newItem = V4xxMain.Factory.CreateRoughEstimateOfExecutionTime(null);
            //Add to this collection
            Add(newItem);
            if (shortName != null) newItem.ShortName = shortName;
            return newItem;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="ISimulatedExecutionTime" />, assigns the short name to
        /// the new element&#39;s <see cref="IAutosarReferrableObject.ShortName" />
        /// property, if specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="ISimulatedExecutionTime" />.
        /// </returns>
		public ISimulatedExecutionTime AddNewSimulatedExecutionTime(string shortName = null)
		{
            // The name is assigned after Add, so the element already has its parent when ShortName
            // changes.
            ISimulatedExecutionTime newItem = V4xxMain.Factory.CreateSimulatedExecutionTime(null);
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
        public void Insert(int index, IResourceConsumption_ExecutionTime item)
        {
            // The parent is set after insertion. Index range rules are those of the base Insert.
            base.Insert(index, item);
            item.ParentElement = this;
        }


        /// <summary>
        /// This method sorts the collection. It changes the sequence of the
        /// underlying list.
        /// </summary>
        void Foundation.ISortableCollection.Sort()
        {
            // Reachable only through the ISortableCollection interface. It reorders the stored
            // elements in place, so positions used by the integer indexer change.
            base.Sort();
        }
    }
}
