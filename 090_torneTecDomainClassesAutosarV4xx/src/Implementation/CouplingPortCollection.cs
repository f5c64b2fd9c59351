using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Basic implementation of <see cref="ICouplingPortCollection"/>.
  /// </summary>
  public class CouplingPortCollection : AutosarObjectCollection<ICouplingPort>, ICouplingPortCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="CouplingPortCollection"/> class.
    /// </summary>
    public CouplingPortCollection()
    { 
    }
    /// <summary>
    /// Initializes a new instance of the <see cref="CouplingPortCollection"/> class.
    /// </summary>
    /// <param name="parent">Defines the parent element.</param>
    public CouplingPortCollection(IAutosarObjectBase parent) : base(parent)
    { 
    }

    #region IList<AutosarObject> Members

    /// <summary>
    /// Gets the IAutosarReferrableObject with the specified ShortName.
    /// </summary>
    public ICouplingPort this[string shortName]
    {
      [DebuggerStepThrough]
      get
      {
        // A linear scan that returns the first item with a matching short name; duplicate names
        // after it can't be reached, and a null name matches an item whose ShortName is null.
        IEnumerator<ICouplingPort> enumerator = this.GetEnumerator();
        while (enumerator.MoveNext())
        {
          ICouplingPort item = enumerator.Current; // works on Lists only!!!
          if (((IAutosarReferrableObject)item).ShortName == shortName)
            return item;
        }
        return null;
      }
      // Assigning null for a name that isn't present does nothing.
      set
      {
        // If there is an object with the specified ShortName in the collection, the following
        // code snippet will replace this object with the given object. 
        // If value is null, the object with the specified ShortName will be removed from the collection.
        for (int i = 0; i < this.Count; i++)
        {
          if (((IAutosarReferrableObject)this[i]).ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              // The replaced item keeps its old ParentElement; only the new item is re-parented.
              value.ParentElement = this; // changes the parent to this
            }
            else
            {
              this.RemoveAt(i);
            }
            return;
          }
        }
        // The object can't be found within the collection. In this case,
        // just add it.
        if (value != null)
        {
          // Add is used here and not base.Add, so the parent gets set.
          Add(value); // changes the parent to this
        }
      }
    }
    #endregion

    #region IList<CouplingPort> Members
    /// <summary>
    /// Adds the specified item to the end of the collection.
    /// </summary>
    public new void Add(ICouplingPort item)
    {
      base.Add(item);
      // The parent is set after base.Add, so a null item fails at this line after the add has
      // already happened.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new item to the list and returns a reference.
    /// </summary>
    /// <param name="shortName">Defines the ShortName of the new item.</param>
    /// <returns>Reference to the item. <c>null</c> if the item could not be created.</returns>
    public ICouplingPort AddNew(string shortName = null)
    {
      ICouplingPort newEntry = V4xxMain.Factory.CreateCouplingPort();
      Add(newEntry);
      // The name is set after Add, so the port is already in the collection, with this collection
      // as parent, when its name is assigned.
      if (shortName != null) newEntry.ShortName = shortName;
      return newEntry;
    }

    /// <summary>
    /// Inserts the specified item into to the specified index.
    /// </summary>
    public new void Insert(int index, ICouplingPort item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    #region ISortableCollection Member
    /// <summary>
    /// Sorts the collection elements according to short name.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }

    #endregion
  }
}
