namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Collections.Generic;

	using Foundation;
	using Foundation.Implementation;
	
	/// <summary>
	/// Strongly typed collection of InterpolationRoutineMappingSetObjectRef objects.
	/// </summary>
	public class InterpolationRoutineMappingSetObjectRefCollection : AutosarObjectCollection<IInterpolationRoutineMappingSetObjectRef>, IInterpolationRoutineMappingSetObjectRefCollection
	{
		/// <summary>
		/// Creates a new collection with the given parent. A parent is an object of type IAutosarObjectBase that
		/// uses this collection. Shall be null if the parent is unknown.
		/// </summary>
		public InterpolationRoutineMappingSetObjectRefCollection() : base()
	{
	}

		/// <summary>
		/// Creates a new collection with the given parent. A parent is an object of type IAutosarObjectBase that
		/// uses this collection. Shall be null if the parent is unknown.
		/// </summary>
		public InterpolationRoutineMappingSetObjectRefCollection(IAutosarObjectBase parent)
		  : base(parent)
		{
		}

		/// <summary>
		/// Appends an InterpolationRoutineMappingSetObjectRef object to the collection.
		/// </summary>
		/// <param name="item">The object to be added.</param>
		public void Add(IInterpolationRoutineMappingSetObjectRef item)
		{
			((List<IInterpolationRoutineMappingSetObjectRef>)this).Add(item);
			// The parent is the collection itself, not the owning object, so deleting an item goes
			// through the collection; a null item throws here after it has already been added to
			// the list.
			item.ParentElement = this;
		}

		/// <summary>
		/// Inserts an InterpolationRoutineMappingSetObjectRef object into the collection at the given index.
		/// </summary>
		/// <param name="index">The index position.</param>
		/// <param name="item">The object to be added.</param>
		public void Insert(int index, IInterpolationRoutineMappingSetObjectRef item)
		{
			((List<IInterpolationRoutineMappingSetObjectRef>)this).Insert(index, item);
			item.ParentElement = this;
		}

  /// <summary>
  /// Creates the object and appends it to the collection.
  /// </summary>
  /// <returns>The new object.</returns>
  public IInterpolationRoutineMappingSetObjectRef AddNew()
  {
    // The reference is constructed directly rather than through the factory, and Add sets its
    // parent.
    IInterpolationRoutineMappingSetObjectRef result = new InterpolationRoutineMappingSetObjectRef();
    Add(result);
    return result;
  }

  /// <summary>
  /// This uses the default comparer of the list, so the items must be comparable or Sort throws.
  /// </summary>
  void ISortableCollection.Sort()
  {
			((List<IInterpolationRoutineMappingSetObjectRef>)this).Sort();
		}
	}
}
