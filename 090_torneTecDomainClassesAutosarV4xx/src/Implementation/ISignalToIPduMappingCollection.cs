/*
 * Keeps ISignalToIPduMapping items in order and links each item that is added, inserted or
 * replaced to this collection through ParentElement. A ShortName indexer reads, replaces, removes
 * or appends items by name. AddNew builds new items through the V4xx factory and can name them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ISignalToIPduMappingCollection : AutosarObjectCollection<IISignalToIPduMapping>, IISignalToIPduMappingCollection
  {
    #region constructor
    #region kdecorator_constructor
    public ISignalToIPduMappingCollection()
    {
    }

    public ISignalToIPduMappingCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent): base(parent)
    {
    }
    #endregion

    #endregion

    #region public methods
    public IISignalToIPduMapping this[string shortName]
    {
      get
      {
        // Linear scan that returns the first item whose ShortName matches, or null when none does.
        foreach (IISignalToIPduMapping element in this)
        {
          if (element.ShortName == shortName)
            return element;
        }
        return null;
      }
      set
      {
        // Only the first match is affected: a non-null value replaces it at the same position, and
        // null removes it. Example: with items named A, B and C, setting this["B"] to null leaves
        // A and C.
        for (int index = 0; index < Count; ++index)
        {
          if (this[index].ShortName == shortName)
          {
            if (value != null)
            {
              this[index] = value;
              value.ParentElement = this;
            }
            else
              this.RemoveAt(index);

            return;
          }
        }
        // With no match, a non-null value is appended and its own ShortName is neither checked
        // against the key nor changed. A null value does nothing.
        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    public new void Add(IISignalToIPduMapping item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IISignalToIPduMapping AddNew(string shortName = null)
    {
      IISignalToIPduMapping newItem = V4xxMain.Factory.CreateISignalToIPduMapping(null) as IISignalToIPduMapping;
      this.Add(newItem);
      // A null shortName leaves the name the factory gave the item.
      if (shortName != null)
        newItem.ShortName = shortName;
      return newItem;
    }

    /// <summary>
    /// Inserts an item at the given position. Overrides the List's method.
    /// </summary>
    /// <param name="index">zero-based index</param>
    /// <param name="item">the item to be inserted</param>
    public new void Insert(int index, IISignalToIPduMapping item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    // some explicit interface implementations
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
    #endregion
  }
}
