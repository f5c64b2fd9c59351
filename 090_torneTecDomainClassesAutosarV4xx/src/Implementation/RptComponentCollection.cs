using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A collection of <see cref="IRptComponent"/> objects. The collection class keeps track
  /// of memberships and updates the parent of its items when necessary.
  /// </summary>
  public class RptComponentCollection : AutosarObjectCollection<IRptComponent>, IRptComponentCollection
  {
    /// <summary>
    /// Initializes a new instance of <see cref="RptComponentCollection"/>.
    /// </summary>
    public RptComponentCollection() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of <see cref="RptComponentCollection"/>.
    /// </summary>
    /// <param name="parent">Parent of the collection (Not the parent of its items!)</param>
    public RptComponentCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Adds an element to collection and sets its <see cref="IAutosarObjectBase.ParentElement"/>.
    /// </summary>
    /// <param name="item">Item to be added.</param>
    public void Add(IRptComponent item)
    {
      base.Add(item);
      // The parent is set after base.Add, so the item points to this collection and not to the
      // collection's owner.
      item.ParentElement = this;
    }

    /// <summary>
    /// Inserts an element to collection at a specefic position.
    /// </summary>
    /// <param name="index"> Index of the new element.</param>
    /// <param name="item">Item to be added.</param>
    public void Insert(int index, IRptComponent item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the collection by ShortName. See <see cref="ISortableCollection.Sort"/>.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Explicit implementation, so sorting is only reachable through an ISortableCollection
      // reference.
      base.Sort();
    }

    /// <summary>
    /// Access an element by its ShortName.
    /// </summary>
    /// <param name="shortName">ShortName of the item to be accessed.</param>
    /// <returns> Returns the item with the specified ShortNae.
    /// If the item is not found, "null" will be returned.</returns>
    public IRptComponent this[string shortName]
    {
      get
      {
        System.Collections.Generic.IEnumerator<IRptComponent> enumerator =
          ((System.Collections.Generic.IEnumerator<IRptComponent>)(base.GetEnumerator()));
        while (enumerator.MoveNext())
        {
          IRptComponent element = enumerator.Current;
          // A linear scan with exact, case-sensitive comparison; the first match wins if short
          // names are duplicated.
          if (element.ShortName == shortName)
          {
            return element;
          }
        }

        return null;
      }
      set
      {
        // Only the first item with the given short name is replaced or removed.
        for (int i = 0; (i < base.Count); i = (i + 1))
        {
          if (base[i].ShortName == shortName)
          {
            if (value != null)
            {
              // The replacement keeps the old item's position, but its own ShortName may differ
              // from the key used to find the slot.
              this[i] = value;
              value.ParentElement = this;
              return;
            }
            else
          {
              RemoveAt(i);
              return;
            }
          }
        }

        // If nothing matched, a non-null value is appended; a null value with no match does
        // nothing.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Factory method for new RptComponent objects in this collection.
    /// An item constructed using this method is added to the end of the collection automatically.
    /// </summary>
    /// <param name="shortName">ShortName of the new element. If omitted, it must be set later.</param>
    public IRptComponent AddNew(string shortName = null)
    {
      // The component is created without a parent, and Add then makes this collection its parent.
      IRptComponent item = V4xxMain.Factory.CreateRptComponent(null);
      Add(item);
      if (shortName != null)
      {
        // The short name is set after the item is added, so the item is briefly in the collection
        // without a name.
        item.ShortName = shortName;
      }


      return item;
    }
  }
}
