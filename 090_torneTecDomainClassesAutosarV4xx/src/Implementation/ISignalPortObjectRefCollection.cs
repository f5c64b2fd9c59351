/*
 * Holds an ordered list of ISignalPortObjectRef items and sets the ParentElement of each item
 * added or inserted through this class to this collection, so items know their owner. AddNew
 * creates an empty ref, adds it the same way and returns it for the caller to fill in.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISignalPortObjectRefCollection : AutosarObjectCollection<IISignalPortObjectRef>, IISignalPortObjectRefCollection
  {
    #region constructor
    #region kdecorator_constructor
    public ISignalPortObjectRefCollection()
    {
    }

    public ISignalPortObjectRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent): base(parent)
    {
    }
    #endregion

    #endregion

    #region public methods
    public new void Add(IISignalPortObjectRef item)
    {
      // The item is stored first and then linked back. Because Add and Insert hide rather than
      // override the base methods, a caller holding this object as the base collection type
      // reaches the base method and does not get this link.
      base.Add(item);
      item.ParentElement = this;
    }

    public IISignalPortObjectRef AddNew()
    {
      IISignalPortObjectRef newItem = new ISignalPortObjectRef();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Inserts an item at the given position. Overrides the List's method.
    /// </summary>
    /// <param name="index">zero-based index</param>
    /// <param name="item">the item to be inserted</param>
    public new void Insert(int index, IISignalPortObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    // some explicit interface implementations
    void ISortableCollection.Sort()
    {
      // Sort is reachable only through the ISortableCollection interface and uses the base list's
      // ordering.
      base.Sort();
    }
    #endregion
  }
}
