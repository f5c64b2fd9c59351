using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation class for interface IRoleBasedPortAssignmentCollection
	/// </summary>
	public class RoleBasedPortAssignmentCollection : AutosarObjectCollection<IRoleBasedPortAssignment>, IRoleBasedPortAssignmentCollection
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public RoleBasedPortAssignmentCollection()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">Parent object</param>
		public RoleBasedPortAssignmentCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Overridden indexer. Internally delegates search to child list. 
		/// </summary>
		public IAutosarReferrableObject this[string shortName] 
		{
			get 
			{ 
				// Returns the first match in list order; later items with the same short name are
				// never reached.
				foreach (IAutosarObject autosarObject in this)
				{
					IAutosarReferrableObject res = autosarObject[shortName];
					if (res != null) 
					{
						return res;
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Add a new item.
		/// </summary>
		/// <param name="item"> The new item.</param>
		public new void Add(IRoleBasedPortAssignment  item)
		{
			base.Add(item);
            // Parent is set after base.Add, so it is the collection rather than its owner that
            // becomes the item's parent; a null item would throw here.
            item.ParentElement = this;

		}

		/// <summary>
		/// Convenience method that adds a newly created object to this collection.
		/// </summary>
		/// <returns>A newly created role based port assignment.</returns>
		public IRoleBasedPortAssignment AddNew()
		{
			// Created through the factory so that version-specific implementations are used.
			IRoleBasedPortAssignment roleBasedPortAssignment = V4xxMain.Factory.CreateRoleBasedPortAssignment();
			Add(roleBasedPortAssignment);
			return roleBasedPortAssignment;
		}
		
		/// <summary>
		/// Inserts an item at a given position.
		/// </summary>
        /// <param name="index">The zero-based index.</param>
        /// <param name="item">The item to be inserted.</param>
        public new void Insert(int index, IRoleBasedPortAssignment  item)
		{
			base.Insert(index, item);
            // Same parenting rule as Add, so inserted items get the collection as parent.
            item.ParentElement = this;
		}
	}
}
