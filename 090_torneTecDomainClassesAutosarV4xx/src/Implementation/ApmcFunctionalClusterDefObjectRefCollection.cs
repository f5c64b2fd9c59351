namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using Foundation = global::torneTec.DomainClasses.Autosar.Foundation;
	using Foundation1 = global::torneTec.DomainClasses.Autosar.Foundation;
	/// <summary>
	/// Implements the <see>
	///     <cref>V4xx.IApmcFunctionalClusterDefObjectRefCollection</cref>
	///   </see>
	/// </summary>
	public class ApmcFunctionalClusterDefObjectRefCollection : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDefObjectRef>, global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDefObjectRefCollection
	{
		#region Class Members
		#endregion
		#region Methods
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="V4xx.Implementation.ApmcFunctionalClusterDefObjectRefCollection" /> class.
		/// </summary>
		public ApmcFunctionalClusterDefObjectRefCollection()
		{
		}
		/// <param name="parent">
		///   <see cref="global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase" />
		/// </param>
		/// <summary>
		/// Initializes a new instance of the <see cref="V4xx.Implementation.ApmcFunctionalClusterDefObjectRefCollection" /> class.
		/// </summary>
		public ApmcFunctionalClusterDefObjectRefCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
				: base(parent)
		{
		}
		#endregion
		#endregion
		#region Interface IApmcFunctionalClusterDefObjectRefCollection

		#region Interface Members
		#endregion
		#region Methods
		#region Interface Methods
		#region Add
		/// <param name="item">
		///   <see cref="IApmcFunctionalClusterDefObjectRef" />
		/// </param>
		/// <summary>
		/// Implements <see>
		///     <cref>V4xx.IApmcFunctionalClusterDefObjectRefCollection.Add(IApmcFunctionalClusterDefObjectRef)</cref>
		///   </see>
		/// </summary>
		public void Add(global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDefObjectRef item)
		{
			// The parent is assigned after storing, so a null item throws only after base.Add has
			// run.
			base.Add(item);
			item.ParentElement = this;
		}
		#endregion
		#region AddNew
		/// <summary>
		/// Creates an instance of <see>
		///     <cref>V4xx.ApmcFunctionalClusterDefObjectRef</cref>
		///   </see>
		///   , adds it to the collection and optionally sets its short name.
		/// </summary>
		/// <returns>
		///   <see>
		///     <cref>V4xx.IApmcFunctionalClusterDefObjectRef</cref>
		///   </see>
		/// </returns>
		public global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDefObjectRef AddNew()
		{
			// Creates the reference directly instead of through a factory; it starts with Dest at
			// its default and no target.
			global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDefObjectRef result;
			result = new V4xx.Implementation.ApmcFunctionalClusterDefObjectRef();
			// Add sets the parent, so the returned reference is already attached to this
			// collection.
			Add(result);
			return result;
		}
		#endregion
		#region Insert
		/// <param name="index">Position in the collection that the item is inserted. The zero-based index.</param>
		/// <param name="item">
		///   <see cref="IApmcFunctionalClusterDefObjectRef" />
		/// </param>
		/// <summary>
		/// Implements <see>
		///     <cref>V4xx.IApmcFunctionalClusterDefObjectRefCollection.Insert(int, IApmcFunctionalClusterDefObjectRef)</cref>
		///   </see>
		/// </summary>
		public void Insert(int index, global::torneTec.DomainClasses.Autosar.V4xx.IApmcFunctionalClusterDefObjectRef item)
		{
			// Index bounds are enforced by the base Insert; the parent is set only when the insert
			// succeeds.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion
		#region Sort
		/// <summary>
		/// Implements <see>
		///     <cref>Foundation.ISortableCollection.Sort()</cref>
		///   </see>
		/// </summary>
		void Foundation.ISortableCollection.Sort()
		{
			// Explicit interface member that forwards to the class's own Sort.
			Sort();
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
