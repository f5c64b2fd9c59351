namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Collection of SwcExclusiveAreaPolicy objects
	/// </summary>
	public class SwcExclusiveAreaPolicyCollection : AutosarObjectCollection<ISwcExclusiveAreaPolicy>, ISwcExclusiveAreaPolicyCollection
	{
		/// <summary>
		///  Initializes a new instance
		/// </summary>
		public SwcExclusiveAreaPolicyCollection() 
		{
		}

		/// <summary>
		///  Initializes a new instance
		/// </summary>
		/// <param name="parent">Parent</param>
		public SwcExclusiveAreaPolicyCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets the element with specified shortName. Returns null if no such element was found.
		/// </summary>
		/// <param name="shortName">ShortName of searched object</param>
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject foundObject;
				// Returns the first match in collection order; items later in the list are not
				// searched.
				foreach (IAutosarObject item in this)
				{
					foundObject = item[shortName];
					if (foundObject != null)
					{ 
						return foundObject;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Adds the specified object to the collection
		/// </summary>
		/// <param name="item">Object to add</param>
		public new void Add(ISwcExclusiveAreaPolicy item)
		{
			// The item's parent becomes this collection, not the object that owns it.
			base.Add(item);
			// Update parent of contained object
			item.ParentElement = this;
		}
		/// <summary>
		/// Creates a new object of type ISwcExclusiveAreaPolicy and adds it to the collection
		/// </summary>
		public ISwcExclusiveAreaPolicy AddNew()
		{
		    ISwcExclusiveAreaPolicy item = V4xxMain.Factory.CreateSwcExclusiveAreaPolicy();
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts the specified object at the specified position
		/// </summary>
		/// <param name="index">Specifies the Zero-based index at which item should be inserted.</param>
		/// <param name="item">Object to add</param>
		public new void Insert(int index, ISwcExclusiveAreaPolicy item)
		{
			// The parent is updated after the base insert so the item points to this collection.
			base.Insert(index, item);
			// Update parent of contained object
			item.ParentElement = this;
		}
	}
}
