namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;

	using Foundation;
	using Foundation.Implementation;
	
	/// <summary>
	/// <p>
	/// Strongly typed collection of InvalidationPolicy objects.
	/// </p>
	/// </summary>
	public class InvalidationPolicyCollection : AutosarObjectCollection<IInvalidationPolicy>, IInvalidationPolicyCollection
	{
		/// <summary>
		/// Creates a new collection with the given parent. A parent is an object of type IAutosarObjectBase that
		/// uses this collection. Shall be null if the parent is unknown.
		/// </summary>
		public InvalidationPolicyCollection() : base()
	{
	}

		/// <summary>
		/// Creates a new collection with the given parent. A parent is an object of type IAutosarObjectBase that
		/// uses this collection. Shall be null if the parent is unknown.
		/// </summary>
		public InvalidationPolicyCollection(IAutosarObjectBase parent)
		  : base(parent)
		{
		}

		/// <summary>
		/// Appends an InvalidationPolicy object to the collection.
		/// </summary>
		/// <param name="item">The object to be added.</param>
		public void Add(IInvalidationPolicy item)
		{
			((List<IInvalidationPolicy>)this).Add(item);
			// Every added item is re-parented to this collection; a null item throws here after it
			// has already been added to the list.
			item.ParentElement = this;
		}

		/// <summary>
		/// Inserts an InvalidationPolicy object into the collection at the given index.
		/// </summary>
		/// <param name="index">The index position.</param>
		/// <param name="item">The object to be added.</param>
		public void Insert(int index, IInvalidationPolicy item)
		{
			((List<IInvalidationPolicy>)this).Insert(index, item);
			item.ParentElement = this;
		}

  /// <summary>
  /// Creates the object and appends it to the collection.
  /// </summary>
  /// <returns>The new object.</returns>
  public IInvalidationPolicy AddNew()
  {
    // Policies are created through the factory, and Add then sets their parent.
    IInvalidationPolicy result = V4xxMain.Factory.CreateInvalidationPolicy();
    Add(result);
    return result;
  }

  /// <summary>
  /// This uses the default comparer of the list, so the policies must be comparable or Sort throws.
  /// </summary>
  void ISortableCollection.Sort()
  {
			((List<IInvalidationPolicy>)this).Sort();
		}
	}
}
