namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>A strongly typed collection of VlanMembership objects.</summary>
	public partial class VlanMembershipCollection : AutosarObjectCollection<IVlanMembership>, IVlanMembershipCollection
	{
		
		public VlanMembershipCollection()
		{
		}
		
		public VlanMembershipCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		/// <summary>
		/// Gets the item with the specified shortname.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (var item in this)
				{
					// Searches inside each membership's owned children, not the memberships
					// themselves. VlanMembership has no short name, so the first match in
					// collection order wins.
					var foundItem = ((IAutosarObject) item)[shortName];
					if (foundItem != null)
					{
						return foundItem;
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Adds an object to the end of the collection. Sets the ParentElement of the added object, too.
		/// </summary>
		/// <param name="item">The object to add.</param>
		public void Add(IVlanMembership item)
		{
			base.Add(item);
			// The parent is set after base.Add, so the item is already in the list when its parent
			// changes.
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Creates a new object and adds it to the end of the collection.
		/// </summary>
		/// <returns>The newly created and added object.</returns>
		public IVlanMembership AddNew()
		{
			var result = V4xxMain.Factory.CreateVlanMembership();
			this.Add(result);
			return result;
		}
		
		/// <summary>
		/// Inserts an object to the collection at the specified index. Sets the ParentElement of the inserted object, too.
		/// </summary>
		/// <param name="index">The index.</param>
		/// <param name="item">The object to insert.</param>
		public void Insert(int index, IVlanMembership item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	} // class VlanMembershipCollection
}
