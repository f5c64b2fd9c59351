using System;

// Needed namespaces:
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Provides a collection for objects of type <see cref="ApplicationErrorObjectRef"/>,
  /// which are used in AUTOSAR models.
  /// </summary>
  [Serializable]
  public class ApplicationErrorObjectRefCollection : AutosarObjectCollection<IApplicationErrorObjectRef>, IApplicationErrorObjectRefCollection
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public ApplicationErrorObjectRefCollection() : base()
    {
    }

    /// <summary>
    /// Constructor with specification of parent object.
    /// </summary>
    /// <param name="parent">The parent of this collection.</param>
    public ApplicationErrorObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Adds the new collection object to the collection.
    /// </summary>
    /// <param name="item">The new collection object.</param>
    public new void Add(IApplicationErrorObjectRef item)
    {
      // The collection becomes the parent of each added reference.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Create and adds a new collection object to the collection.
    /// </summary>
    /// <returns>The newly created and added collection object.</returns>
    public new IApplicationErrorObjectRef AddNew()
    {
      // Created directly without a parent; Add then sets the collection as its parent.
      IApplicationErrorObjectRef newItem = new ApplicationErrorObjectRef();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Inserts the new collection object into the collection at the specified index.
    /// </summary>
    /// <param name="index">The position into which the new collection object should be inserted.</param>
    /// <param name="item">The new collection object.</param>
    public new void Insert(int index, IApplicationErrorObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the elements in the collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // This calls the inherited Sort, not this explicit interface method, so it does not recurse.
      this.Sort();
    }

  } // end of class ApplicationErrorObjectRefCollection
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
