using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation class for interface IRoleBasedResourceDependencyCollection
	/// </summary>
	public class RoleBasedResourceDependencyCollection : AutosarObjectCollection<IRoleBasedResourceDependency>, IRoleBasedResourceDependencyCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public RoleBasedResourceDependencyCollection()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent object</param>
		public RoleBasedResourceDependencyCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Add a new item.
		/// </summary>
		/// <param name="item"> The new item.</param>
		public new void Add(IRoleBasedResourceDependency  item)
		{
			base.Add(item);
            // Parenting happens after base.Add, so the collection becomes the parent; a null item
            // throws here.
            item.ParentElement = this;

		}

		/// <summary>
		/// Convenience method that adds a newly created object to this collection.
		/// </summary>
		/// <returns>A newly created resource dependency.</returns>
		public IRoleBasedResourceDependency AddNew()
		{
			// Created through the factory so that the version-specific implementation is used.
			IRoleBasedResourceDependency resourceDependency = V4xxMain.Factory.CreateRoleBasedResourceDependency();
			Add(resourceDependency);
			return resourceDependency;
		}
		
		/// <summary>
		/// Inserts an item at a given position.
		/// </summary>
        /// <param name="index">The zero-based index.</param>
        /// <param name="item">The item to be inserted.</param>
        public new void Insert(int index, IRoleBasedResourceDependency  item)
		{
			base.Insert(index, item);
            // Inserted items are parented to the collection, as in Add.
            item.ParentElement = this;
		}
	}
}
