namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	/// <summary>
	/// Collection of SwcBswSynchronizedTrigger objects
	/// </summary>
	public class SwcBswSynchronizedTriggerCollection : AutosarObjectCollection<ISwcBswSynchronizedTrigger>, ISwcBswSynchronizedTriggerCollection
	{
		/// <summary>
		///  Initializes a new instance
		/// </summary>
		public SwcBswSynchronizedTriggerCollection() 
		{
		}

		/// <summary>
		///  Initializes a new instance
		/// </summary>
		/// <param name="parent">Parent</param>
		public SwcBswSynchronizedTriggerCollection(IAutosarObjectBase parent) : base(parent)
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
				// Returns the first match in collection order; later items with the same short
				// name are never reached.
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
		public new void Add(ISwcBswSynchronizedTrigger item)
		{
			// The item's parent is the collection itself, not the object that owns the collection.
			base.Add(item);
			// Update parent of contained object
			item.ParentElement = this;
		}
		/// <summary>
		/// Creates a new object of type ISwcBswSynchronizedTrigger and adds it to the collection
		/// </summary>
		public ISwcBswSynchronizedTrigger AddNew()
		{
		    ISwcBswSynchronizedTrigger item = V4xxMain.Factory.CreateSwcBswSynchronizedTrigger();
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts the specified object at the specified position
		/// </summary>
		/// <param name="index">Specifies the Zero-based index at which item should be inserted.</param>
		/// <param name="item">Object to add</param>
		public new void Insert(int index, ISwcBswSynchronizedTrigger item)
		{
			// Like Add, this sets the parent after the base insert, so an item moved from another
			// collection points to this one.
			base.Insert(index, item);
			// Update parent of contained object
			item.ParentElement = this;
		}
	}
}
