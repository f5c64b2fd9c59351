using System;
using System.Collections.Generic;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A list of unit group references that makes each added or inserted item a child of this
  /// collection.
  /// </summary>
  public class UnitGroupObjectRefCollection : AutosarObjectCollection<IUnitGroupObjectRef>, IUnitGroupObjectRefCollection
  {
    /// <summary>
    /// Initializes a new instance of the AutosarObjectCollection class.
    /// </summary>
    public UnitGroupObjectRefCollection() : base()
    { }
    /// <summary>
    /// Initializes a new instance with a parent.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public UnitGroupObjectRefCollection(IAutosarObjectBase parent) :
      base(parent) { }

    #region IUnitGroupObjectRefCollection Members
    /// <summary>
    /// Adds an object to the collection.
    /// <br/>Consider to use <see cref="UnitGroupObjectRefCollection.AddNew"/>.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Add(IUnitGroupObjectRef item)
    {
      base.Add(item);
      // ParentElement is set only after base.Add succeeds. A null item throws here, after it has
      // been handed to the base class.
      item.ParentElement = this;
    }
    /// <summary>
    /// Creates and add an object to the collection.
    /// </summary>
    /// <returns>The new <see cref="IUnitGroupObjectRef"/>.</returns>
    public IUnitGroupObjectRef AddNew()
    {
      // Always creates the concrete UnitGroupObjectRef type, and Add sets its parent.
      IUnitGroupObjectRef item = new UnitGroupObjectRef();
      Add(item);
      return item;
    }

    #endregion

    #region IList<IUnitGroupObjectRef> Members

    /// <summary>
    /// Inserts an item to the current collection at the specified index. It sets the ParentElement property to the parent of the current collection.
    /// </summary>
    /// <param name="index">index at which to insert the item.</param>
    /// <param name="item">The item to insert.</param>
    public void Insert(int index, IUnitGroupObjectRef item)
    {
      base.Insert(index, item);
      // Insert sets the parent the same way as Add, so items placed at any position belong to this
      // collection.
      item.ParentElement = this;
    }

    #endregion

    #region ISortableCollection Members

    /// <summary>
    /// Sorts the elements in the Collection.
    /// Consider to define a comparer for the type in the array to get useful results.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Sort is exposed only through ISortableCollection and uses the element type's default
      // ordering.
      base.Sort();
    }
    #endregion
  }
}
