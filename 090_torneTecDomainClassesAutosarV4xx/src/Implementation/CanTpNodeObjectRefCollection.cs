using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A strongly typed collection class that stores ICanTpNodeObjectRef elements.
  /// </summary>
  public class CanTpNodeObjectRefCollection : AutosarObjectCollection<ICanTpNodeObjectRef>, ICanTpNodeObjectRefCollection
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public CanTpNodeObjectRefCollection()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public CanTpNodeObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Adds an item to the collection.
    /// </summary>
    /// <param name="item">The element that should be added.</param>
    public void Add(ICanTpNodeObjectRef item)
    {
      // The item is added before its parent is set, so a null item reaches the base Add before the
      // parent assignment would throw.
      base.Add(item);
      // Ownership passes to the collection, not to the collection's own parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new ICanTpNodeObjectRef element and adds it to the collection.
    /// </summary>
    public ICanTpNodeObjectRef AddNew()
    {
      // Always creates the default implementation, regardless of which factory built the
      // surrounding model.
      ICanTpNodeObjectRef newElement = new CanTpNodeObjectRef();
      this.Add(newElement);
      return newElement;
    }

    /// <summary>
    /// Inserts an item to the collection at the specified index.
    /// </summary>
    /// <param name="index">The index at which the element should be insert.</param>
    /// <param name="item">The element that should be inserted.</param>
    public void Insert(int index, ICanTpNodeObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #region ISortableCollection Members

    /// <summary>
    /// Explicit implementation so sorting is reachable only through ISortableCollection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
    #endregion
  };
}
