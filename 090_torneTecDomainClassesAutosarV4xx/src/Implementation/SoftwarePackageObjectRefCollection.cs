using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Provides a generic implementation of an Autosar object collection that
  /// contains <see cref="SoftwarePackageObjectRef"/> objects.
  /// </summary>
  public class SoftwarePackageObjectRefCollection : AutosarObjectCollection<ISoftwarePackageObjectRef>, ISoftwarePackageObjectRefCollection
  {
    /// <summary>
    /// Default constructor. Creates an empty collection.
    /// </summary>
    public SoftwarePackageObjectRefCollection() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent Autosar object.</param>
    public SoftwarePackageObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Adds another element to the collection.
    /// </summary>
    public new void Add(ISoftwarePackageObjectRef item)
    {
      // The parent is set after the base add, so it always ends up as this collection whatever the
      // base call does with it.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds another element to the collection and returns it.
    /// </summary>
    public new ISoftwarePackageObjectRef AddNew()
    {
      // Each new reference is created without a parent; Add then attaches it to this collection.
      ISoftwarePackageObjectRef result = new SoftwarePackageObjectRef();
      Add(result);
      return result;
    }

    /// <summary>
    /// Inserts a new element at a specific position.
    /// </summary>
    public new void Insert(int index, ISoftwarePackageObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the elements in this collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // The explicit interface member forwards to the collection's own Sort, so callers through
      // the interface get the same ordering.
      this.Sort();
    }

  }
}
