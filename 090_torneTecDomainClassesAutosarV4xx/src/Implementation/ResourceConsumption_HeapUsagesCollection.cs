namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents an ordered set of polymorphic
    /// <see cref="ResourceConsumption_HeapUsage" /> elements each with a
    /// different <see cref="IAutosarReferrableObject.ShortName" />.
    /// </summary>
    /// <remarks>
    /// This class allows accessing its elements by their
    /// <see cref="IAutosarReferrableObject.ShortName" />.
    /// </remarks>
    public class ResourceConsumption_HeapUsagesCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IResourceConsumption_HeapUsage>, IResourceConsumption_HeapUsagesCollection
    {
        /// <summary>
        /// This constructor initializes a newly created instance of the
        /// <see cref="ResourceConsumption_HeapUsagesCollection" /> class.
        /// The new instance is empty.
        /// </summary>
        public ResourceConsumption_HeapUsagesCollection()
        {
        }

        /// <summary>
        /// This constructor initializes a newly created instance of the
        /// <see cref="ResourceConsumption_HeapUsagesCollection" /> class with
        /// the specified parent. The new instance is empty.
        /// </summary>
        /// <param name="parent">
        /// The parent to be assigned to the new instance.
        /// </param>
        public ResourceConsumption_HeapUsagesCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }


        /// <summary>
        /// This indexer accesses an element of this collection by its
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </summary>
        public IResourceConsumption_HeapUsage this[string shortName]
        {
            // Linear scan. The first element with an equal ShortName wins, and a null key matches
            // a null ShortName.
            get
            {
                foreach (IResourceConsumption_HeapUsage item in this)
                {
                    if (item.ShortName == shortName) return item;
                }



                // Returned when nothing matches, including on an empty collection.
                return null;
            }
            // Replace the first match in place, remove it when value is null, or append when
            // nothing matches. A null value with no match changes nothing.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    // value keeps its own ShortName. The key is not copied onto it.
                    if (this[i].ShortName == shortName)
                    {
                        // After replacement the new element's parent is reset to this collection.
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
            where TSub : class, IResourceConsumption_HeapUsage
         => new Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IResourceConsumption_HeapUsage>(this);



        /// <summary>
        /// Adds an object to the end of the collection.
        /// </summary>
        /// <param name="item">
        /// The object to be added to the end of the collection.
        /// </param>
        public void Add(IResourceConsumption_HeapUsage item)
        {
            // Base storage first, then the parent link.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates, adds and assigns the short name of an
        /// <see cref="IResourceConsumption_HeapUsage" />. As the
        /// <see cref="IResourceConsumption_HeapUsage" /> interface is
        /// polymorphic but an instance of this can
        /// not be created, the concrete type to be created must be
        /// specified. This must be a subtype of
        /// <see cref="IResourceConsumption_HeapUsage" />.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the newly created object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// The new <see cref="IResourceConsumption_HeapUsage" /> object.
        /// </returns>
		public TT AddNew<TT>(string shortName = null) where TT : class, IResourceConsumption_HeapUsage
		{
            // The factory receives the name, and it is set again after Add when not null.
            TT obj = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            //Add to this collection
            Add((IResourceConsumption_HeapUsage)obj);
            if (shortName != null) obj.ShortName = shortName;
            return obj;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="IMeasuredHeapUsage" />, assigns the short name to the
        /// new element&#39;s <see cref="IAutosarReferrableObject.ShortName" />
        /// property, if specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="IMeasuredHeapUsage" />.
        /// </returns>
		public IMeasuredHeapUsage AddNewMeasuredHeapUsage(string shortName = null)
		{
            // Created without a name. The name is applied after the element is added, and only if
            // given.
            IMeasuredHeapUsage newItem = V4xxMain.Factory.CreateMeasuredHeapUsage(null);
            //Add to this collection
            Add(newItem);
            if (shortName != null) newItem.ShortName = shortName;
            return newItem;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="IRoughEstimateHeapUsage" />, assigns the short name to
        /// the new element&#39;s <see cref="IAutosarReferrableObject.ShortName" />
        /// property, if specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="IRoughEstimateHeapUsage" />.
        /// </returns>
		public IRoughEstimateHeapUsage AddNewRoughEstimateHeapUsage(string shortName = null)
		{
            // A null shortName leaves the factory's default ShortName in place.
            IRoughEstimateHeapUsage newItem = V4xxMain.Factory.CreateRoughEstimateHeapUsage(null);
            //Add to this collection
            Add(newItem);
            if (shortName != null) newItem.ShortName = shortName;
            return newItem;
		}
        
        
        /// <summary>
        /// Creates and adds a new concrete
        /// <see cref="IWorstCaseHeapUsage" />, assigns the short name to the
        /// new element&#39;s <see cref="IAutosarReferrableObject.ShortName" />
        /// property, if specified and returns a reference to this object.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        /// <returns>
        /// A reference to the new <see cref="IWorstCaseHeapUsage" />.
        /// </returns>
		public IWorstCaseHeapUsage AddNewWorstCaseHeapUsage(string shortName = null)
		{
            // The element is added and parented before its ShortName is set.
            IWorstCaseHeapUsage newItem = V4xxMain.Factory.CreateWorstCaseHeapUsage(null);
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
        public void Insert(int index, IResourceConsumption_HeapUsage item)
        {
            // The parent is assigned after the base insert.
            base.Insert(index, item);
            item.ParentElement = this;
        }


        /// <summary>
        /// This method sorts the collection. It changes the sequence of the
        /// underlying list.
        /// </summary>
        void Foundation.ISortableCollection.Sort()
        {
            // Explicit interface member. Reorders the underlying list, so integer positions
            // change.
            base.Sort();
        }
    }
}
