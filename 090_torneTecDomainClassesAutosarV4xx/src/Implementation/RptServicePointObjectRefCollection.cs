using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of IRptServicePointObjectRefCollection
  /// </summary>
  public class RptServicePointObjectRefCollection : AutosarObjectCollection<IRptServicePointObjectRef>, IRptServicePointObjectRefCollection
  {
    #region Methods

    #region Collection modifying methods

    /// <inheritdoc />
    public new void Add(IRptServicePointObjectRef item)
    {
      base.Add(item);
      // The parent is set after the base insert, so every item in the collection points back to
      // it.
      item.ParentElement = this;
    }

    /// <inheritdoc />
    public IRptServicePointObjectRef AddNew()
    {
      // The item is created without a parent. Add then assigns the collection as its parent.
      IRptServicePointObjectRef item = new RptServicePointObjectRef();
      Add(item);
      return item;
    }

    /// <inheritdoc />
    public new void Insert(int index, IRptServicePointObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the element of the IRptServicePointObjectRef collection
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }

    #endregion

    #endregion

    #region Constructors

    /// <summary>
    /// Creates a new instance of the RptServicePointObjectRefCollection class.
    /// </summary>
    public RptServicePointObjectRefCollection() : base()
    {
    }

    /// <summary> 
    /// Creates a new instance of the RptServicePointObjectRefCollection class. 
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object to which this collection object belongs.</param>
    public RptServicePointObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion
  }
}
