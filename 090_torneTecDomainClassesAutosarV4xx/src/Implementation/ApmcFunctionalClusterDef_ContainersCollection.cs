namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Linq;
	using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;
	using Foundation1 = global::torneTec.DomainClasses.Autosar.Foundation;
	/// <summary>
	/// Implements the <see>
	///     <cref>V4xx.IApmcFunctionalClusterDef_ContainersCollection</cref>
	///   </see>
	/// </summary>
	public class ApmcFunctionalClusterDef_ContainersCollection : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef_Container>, global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef_ContainersCollection
	{
		#region Class Members
		#endregion
		#region Methods
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="V4xx.Implementation.ApmcFunctionalClusterDef_ContainersCollection" /> class.
		/// </summary>
		public ApmcFunctionalClusterDef_ContainersCollection()
		{
		}
		/// <param name="parent">
		///   <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase" />
		/// </param>
		/// <summary>
		/// Initializes a new instance of the <see cref="V4xx.Implementation.ApmcFunctionalClusterDef_ContainersCollection" /> class.
		/// </summary>
		public ApmcFunctionalClusterDef_ContainersCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
				: base(parent)
		{
		}
		#endregion
		#region GetSubcollection
		/// <param name="TSub">Has to be <see cref="IApmcFunctionalClusterDef_Container" /> or a subtype of it.</param>
		/// <summary>
		/// Gets a collection of all items in the context collection that are of a specific subtype.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where
				TSub: class, global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef_Container
		{
			// The returned subcollection is built over this collection rather than a copy, so it
			// reflects the items of type TSub that this collection holds when it is read.
			return new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef_Container>(this);
		}
		#endregion
		#endregion
		#region Interface IApmcFunctionalClusterDef_ContainersCollection

		#region Interface Members
		#endregion
		#region Methods
		#region Interface Methods
		#region Add
		/// <param name="item">
		///   <see cref="IApmcFunctionalClusterDef_Container" />
		/// </param>
		/// <summary>
		/// Adds an object to the collection.
		/// </summary>
		public void Add(global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef_Container item)
		{
			// The item is stored first and only then given this collection as its parent, so a
			// null item fails at the parent assignment after base.Add has run.
			base.Add(item);
			item.ParentElement = this;
		}
		#endregion
		#region AddNew
		/// <typeparam name="TT">
		///   <see cref="IApmcFunctionalClusterDef_Container" />
		/// </typeparam>
		/// <param name="shortName">Optional short name.</param>
		/// <summary>
		/// Creates an instance of the given type, adds it to the collection and optionally sets its short name. 
		/// If the type has the attribute UUID, the UUID is also set.
		/// </summary>
		public TT AddNew<TT>(string shortName = null) where TT: class, global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef_Container
		{
			// The short name is passed to the factory and also assigned again below, so the name
			// is set even if the factory ignores it.
			var result = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			// Adding before naming means the item already has its parent when ShortName is
			// assigned.
			Add(result);
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			return result;
		}
		/// <param name="shortName">Optional short name.</param>
		/// <summary>
		/// Creates an instance of <see cref="V4xx.ApmcChoiceContainerDef" />, adds it to the collection and optionally sets its short name. 
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IApmcChoiceContainerDef AddNewApmcChoiceContainerDef(string shortName = null)
		{
			// Unlike AddNew<TT>, the factory gets null here and the short name is applied only
			// after the item has been added.
			var result = V4xxMain.Factory.CreateApmcChoiceContainerDef(null);
			Add(result);
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			return result;
		}
		/// <param name="shortName">Optional short name.</param>
		/// <summary>
		/// Creates an instance of <see cref="V4xx.ApmcParamConfContainerDef" />, adds it to the collection and optionally sets its short name. 
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IApmcParamConfContainerDef AddNewApmcParamConfContainerDef(string shortName = null)
		{
			var result = V4xxMain.Factory.CreateApmcParamConfContainerDef(null);
			Add(result);
			if (shortName != null)
			{
				result.ShortName = shortName;
			}
			return result;
		}
		#endregion
		#region Insert
		/// <param name="index">Position in the collection that the item is inserted. The zero-based index.</param>
		/// <param name="item">
		///   <see cref="IApmcFunctionalClusterDef_Container" />
		/// </param>
		/// <summary>
		/// Inserts an object to the collection at the given position.
		/// </summary>
		public void Insert(int index, global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef_Container item)
		{
			// Index rules come from the base Insert; the parent is set only after the insert
			// succeeds.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
		#region Sort
		/// <summary>
		/// Sorts the elements in the entire collection.
		/// </summary>
		void Foundation.ISortableCollection.Sort()
		{
			// Explicit interface member that forwards to the class's own Sort, so the collection
			// sorts the same way through either entry point.
			Sort();
		}
		#endregion
		#endregion
		#endregion
		#region Properties
		#region Interface Properties
		#region Item
		/// <summary>
		/// Gets or
		/// sets an object from the collection at the given shortName.
		/// </summary>
		public global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDef_Container this[string shortName]
		{
			get
			{
				// Lookup is linear and returns the first match, so with duplicate short names only
				// the earliest entry is reachable by name; an unknown or null name gives null.
				foreach (var item in this)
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
				// Only the first entry whose short name matches is replaced or removed; later
				// duplicates stay untouched.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							// The new value takes the old slot, keeping the order, whatever its
							// own short name is.
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							// Assigning null removes the matching entry, and assigning null to an
							// unknown name does nothing.
							RemoveAt(i);
						}
						return;
					}
				}
				if (value != null)
				{
					// With no match the value is appended; Add already sets the parent, so the
					// following line repeats it.
					Add(value);
					value.ParentElement = this;
				}
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
