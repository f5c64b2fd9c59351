using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

using torneTec.DomainClasses.Autosar.Foundation.Implementation;
#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of a collection of type <see cref="ICouplingPortObjectRef"/>.
  /// </summary>
  public class CouplingPortObjectRefCollection : AutosarObjectCollection<ICouplingPortObjectRef>, ICouplingPortObjectRefCollection, ISortableCollection
  {
    #region Constructors

    /// <summary>
    /// Creates a parent-less collection.
    /// </summary>
    public CouplingPortObjectRefCollection() : base() { }
    /// <summary>
    /// The given parent becomes the owner of this collection.
    /// </summary>
    public CouplingPortObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region ICouplingPortObjectRefCollection Members

    /// <summary>
    ///   Adds an element to this collection.
    ///   </summary>
    ///   <param name="item">Element to add.</param>
    public void Add(ICouplingPortObjectRef item)
    {
      ((List<ICouplingPortObjectRef>)this).Add(item);
      // The parent link is set after the list insert, so the item already belongs to this
      // collection when it sees its new parent.
      item.ParentElement = this;
    }
    /// <summary>
    ///   Creates a new element of this collection's item type, adds the element to this collection and returns the new element.
    ///   </summary>
    ///   <returns>The new element.</returns>
    public ICouplingPortObjectRef AddNew()
    {
      // A new reference starts with Dest at the enum default and no target until one is assigned.
      ICouplingPortObjectRef _itemTmp = new CouplingPortObjectRef();
      this.Add(_itemTmp);
      return _itemTmp;
    }
    /// <summary>
    /// Inserts an element to this collection at the given position.
    /// </summary>
    /// <param name="index">Position where to insert the new element.</param>
    /// <param name="item">Element to add.</param>
    public void Insert(int index, ICouplingPortObjectRef item)
    {
      ((List<ICouplingPortObjectRef>)this).Insert(index, item);
      // As with Add, an inserted item is re-parented to this collection. The list insert rejects
      // an out-of-range index before that happens.
      item.ParentElement = this;
    }
    #endregion

    #region ISortableCollection Members

    /// <summary>
    /// Sorts the elements of this collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // This calls the list's default sort, which uses the element type's default comparer.
      Sort();
    }

    #endregion
  }
}
#pragma warning restore 1591
