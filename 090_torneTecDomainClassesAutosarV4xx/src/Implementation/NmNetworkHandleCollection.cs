using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// List of network-management handles that sets itself as the parent of every item added through
  /// Add, Insert or the name indexer.
  /// </summary>
  public class NmNetworkHandleCollection : AutosarObjectCollection<INmNetworkHandle>, INmNetworkHandleCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<INmNetworkHandle>, System.Collections.Generic.IList<INmNetworkHandle>, System.Collections.Generic.ICollection<INmNetworkHandle>, System.Collections.Generic.IEnumerable<INmNetworkHandle>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.V4xx.IReferrableCollection, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
  {
    #region Constructors

    /// <summary>
    /// Standard constructor.
    /// </summary>
    public NmNetworkHandleCollection()
    { 
    }

    /// <summary>
    /// Constructor which sets the parent.
    /// </summary>
    /// <param name="parent">Parent to be set to the collection.</param>
    public NmNetworkHandleCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Indexers

    /// <summary>
    /// Indexer for accessing an NmNetworkHandle object by its shortname.
    /// </summary>
    /// <param name="shortName">Shortname of the requested object.</param>
    /// <returns>NmNetworkHandle object or null if it does not exist.</returns>
    public INmNetworkHandle this[string shortName]
    {
      get
      {
        // Linear search that returns the first match; if short names repeat, later handles with
        // the same name cannot be reached through this indexer.
        foreach (INmNetworkHandle actObj in this)
        {
          if (actObj.ShortName == shortName)
          {
            return actObj;
          }
        }
        return null;

      }
      set
      {
        // Assigning replaces the first handle with this short name, while assigning null removes
        // it. If no handle has the name, a non-null value is appended and null does nothing.
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              // Setting the item by position does not set its parent, so the parent is set
              // explicitly here.
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(i);
            }
            return;
          }
        }

        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds the given value to the list.
    /// </summary>
    /// <param name="item">The value that should be added.</param>
    public void Add(INmNetworkHandle item)
    {
      base.Add(item);
      // Without this step the item would still point to its old parent, or to none.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new item to the list.
    /// </summary>
    /// <param name="shortName">This is the identifier of the element and must be unique inside its package. This parameter indicates whether a shortname should be provided for the new element.</param>
    /// <returns>The newly added item.</returns>
    public INmNetworkHandle AddNew(string shortName = null)
    {
      INmNetworkHandle ret = V4xxMain.Factory.CreateNmNetworkHandle();
      // The item is added before the short name is set, so it already has its parent when the name
      // changes.
      this.Add(ret);
      if (shortName != null)
      {
        ret.ShortName = shortName;
      }
      return ret;
    }

    /// <summary>
    /// Inserts the given value to the Collection at the given index.
    /// </summary>
    /// <param name="index">Index to use.</param>
    /// <param name="item">The value that should be added.</param>
    public void Insert(int index, INmNetworkHandle item)
    {
      // As with Add, the parent is set after the item is in place.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion


    /// <summary>
    /// Sorts the elements of this container.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Explicit implementation so the sort can be reached through ISortableCollection; it calls
      // the inherited Sort.
      Sort();
    }

  }
}
