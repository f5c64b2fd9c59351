namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.V4xx;
	using torneTec.DomainClasses.Autosar.V4xx.Implementation;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Implements a typed list of BswExclusiveAreaPolicy objects.
	/// </summary>
	public class BswExclusiveAreaPolicyCollection : AutosarObjectCollection<IBswExclusiveAreaPolicy>, IBswExclusiveAreaPolicyCollection
	{

		/// <summary>Default constructor.</summary>
		public BswExclusiveAreaPolicyCollection()
		{
		}

		/// <summary>Constructor that sets the parent.</summary>
		public BswExclusiveAreaPolicyCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets the element with the specified short name.
		/// </summary>
		public IAutosarReferrableObject this[string shortName]
		{
			// Returns the first match across the policies in list order, so duplicate short names
			// resolve to the earliest policy.
			get
			{
				foreach (IBswExclusiveAreaPolicy element in this)
				{
					IAutosarReferrableObject r = element[shortName];
					if (r != null)
					{
						return r;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Adds the specified object to the end of the collection.
		/// </summary>
		/// <param name="item">Object to be added.</param>
		public void Add(IBswExclusiveAreaPolicy item)
		{
			base.Add(item);
			// The parent is set after the base add, so a null item is not guarded here and fails
			// at this line.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object and adds it to the end of the collection.
		/// </summary>
		/// <returns>The newly created object.</returns>
		public IBswExclusiveAreaPolicy AddNew()
		{
			// Created through the factory rather than the constructor, so the concrete type comes
			// from V4xxMain.Factory.
			IBswExclusiveAreaPolicy item = V4xxMain.Factory.CreateBswExclusiveAreaPolicy();
			Add(item);
			return item;
		}
		/// <summary>
		/// Inserts the specified object into the collection at the specified position.
		/// </summary>
		/// <param name="index">The index where to insert the object.</param>
		/// <param name="item">Object to be inserted.</param>
		public void Insert(int index, IBswExclusiveAreaPolicy item)
		{
			base.Insert(index, item);
			// Inserted items are re-parented like added ones, so every element reports this
			// collection as its parent.
			item.ParentElement = this;
		}
	}
}
