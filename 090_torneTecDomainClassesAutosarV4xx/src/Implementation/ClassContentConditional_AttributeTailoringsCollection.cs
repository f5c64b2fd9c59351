#pragma warning disable 108, 114, 253, 659

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of <see cref="IClassContentConditional_AttributeTailoringsCollection" />.
	/// </summary>
	public class ClassContentConditional_AttributeTailoringsCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IClassContentConditional_AttributeTailoring>, IClassContentConditional_AttributeTailoringsCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes a new <see cref="ClassContentConditional_AttributeTailoringsCollection" /> instance.
		/// </summary>
		public ClassContentConditional_AttributeTailoringsCollection()
		{
		}

		/// <summary>
		/// Initializes a new <see cref="ClassContentConditional_AttributeTailoringsCollection" /> instance.
		/// </summary>
		/// <param name="parent">Parent AUTOSAR object, the newly created collection belongs to.</param>
		public ClassContentConditional_AttributeTailoringsCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets and sets <see cref="IClassContentConditional_AttributeTailoring" /> objects in this collection by their SHORT-NAME.
		/// </summary>
		public IClassContentConditional_AttributeTailoring this[string shortName]
		{
			// The lookup is linear and returns the first item whose SHORT-NAME matches, so with
			// duplicate names the later ones are never found; no match gives null.
			get
			{
				foreach (IClassContentConditional_AttributeTailoring itemToCheck in this)
				{
					if (itemToCheck.ShortName == shortName)
					{
						return itemToCheck;
					}
				}
				return null;
			}
			// Setting replaces the first item with that SHORT-NAME in place, keeping its position;
			// setting null removes it; an unmatched name with a non-null value appends.
			set
			{
				for (int i = 0; i < this.Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							// The replacement is stored at the old index even if its own
							// SHORT-NAME differs from the key, so the key may no longer find it
							// afterwards.
							this[i] = value;
							// Every path that stores an item sets its parent to this collection,
							// so objects placed through the indexer report the same owner as
							// objects placed through Add.
							value.ParentElement = this;
						}
						else
						{
							base.RemoveAt(i);
						}
						// Only the first match is touched; further items with the same SHORT-NAME
						// stay as they were.
						return;
					}
				}
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}
		#endregion

		#region Other members

		/// <summary>
		/// The returned view is typed to one concrete choice type and is built over this collection
		/// rather than holding its own list.
		/// </summary>
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IClassContentConditional_AttributeTailoring
		{
		    return new torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IClassContentConditional_AttributeTailoring>(this);
		}
		/// <summary> 
		/// Appends an object of type <see cref="IClassContentConditional_AttributeTailoring" /> to this collection.
		/// </summary>
		/// <param name="item"><see cref="IClassContentConditional_AttributeTailoring" /> to append to this collection.</param>
		public new void Add(IClassContentConditional_AttributeTailoring item)
		{
		    // The base add runs before the parent is set, so a failing base add leaves the item's
		    // parent unchanged.
		    base.Add(item);
		    item.ParentElement = this;
		}
		/// <summary>
        /// Adds a new instance of type <see cref="IClassContentConditional_AttributeTailoring" /> to this object collection.
        /// </summary>
        /// <param name="shortName">Optional SHORT-NAME.</param>
        public TT AddNew<TT>(string shortName = null) where TT : class,IClassContentConditional_AttributeTailoring
        {
           // The factory receives the name and it is applied again after the add, so the item
           // already has this collection as parent when its SHORT-NAME is set.
           TT newInstance = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
        
            // Adding before naming means the new item is owned by this collection at the moment
            // its SHORT-NAME changes.
            this.Add(newInstance);
            // A null name leaves whatever SHORT-NAME the factory gave the instance.
            if (shortName != null)
            {
                newInstance.ShortName = shortName;
            }
        
            return newInstance;
        }
		/// <summary>
		/// Adds a new instance of type <see cref="IAggregationTailoring" /> to this object collection.
		/// </summary>
		/// <param name="shortName">Optional SHORT-NAME.</param>
		public IAggregationTailoring AddNewAggregationTailoring(string shortName = null)
		{
			IAggregationTailoring newInstance = V4xxMain.Factory.CreateAggregationTailoring();
			
			// The add goes through this class's Add so the parent link is set, and only then is
			// the optional name applied.
			this.Add(newInstance);
			if (shortName != null)
			{
			    newInstance.ShortName = shortName;
			}

			return newInstance;
		}
		/// <summary>
		/// Adds a new instance of type <see cref="IPrimitiveAttributeTailoring" /> to this object collection.
		/// </summary>
		/// <param name="shortName">Optional SHORT-NAME.</param>
		public IPrimitiveAttributeTailoring AddNewPrimitiveAttributeTailoring(string shortName = null)
		{
			IPrimitiveAttributeTailoring newInstance = V4xxMain.Factory.CreatePrimitiveAttributeTailoring();
			
			this.Add(newInstance);
			if (shortName != null)
			{
			    newInstance.ShortName = shortName;
			}

			return newInstance;
		}
		/// <summary>
		/// Adds a new instance of type <see cref="IReferenceTailoring" /> to this object collection.
		/// </summary>
		/// <param name="shortName">Optional SHORT-NAME.</param>
		public IReferenceTailoring AddNewReferenceTailoring(string shortName = null)
		{
			IReferenceTailoring newInstance = V4xxMain.Factory.CreateReferenceTailoring();
			
			this.Add(newInstance);
			if (shortName != null)
			{
			    newInstance.ShortName = shortName;
			}

			return newInstance;
		}
		/// <summary> 
		/// Inserts an object of type <see cref="IClassContentConditional_AttributeTailoring" /> to this collection.
		/// </summary>
		/// <param name="index">The zero-based index at which <c>item</c> should be inserted.</param>
		/// <param name="item"><see cref="IClassContentConditional_AttributeTailoring" /> to insert into this collection.</param>
		public new void Insert(int index, IClassContentConditional_AttributeTailoring item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <inheritdoc />
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
		{
			// Explicit interface implementation: sorting is reachable only through the sortable
			// interface, which forwards to the base sort.
			base.Sort();
		}

		#endregion
	}
}
