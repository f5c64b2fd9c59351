namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// List of element collection objects.
  /// </summary>
  public class PossibleErrorReactionCollection : AutosarObjectCollection<IPossibleErrorReaction>, IPossibleErrorReactionCollection
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public PossibleErrorReactionCollection()
      : base()
      {
      }
    
    /// <summary>
    /// Constructor with a parent.
    /// </summary>
    /// <param name="parent">the parent element</param>
    public PossibleErrorReactionCollection(IAutosarObjectBase parent)
      : base(parent)
      {
      }
    #region IReferrableCollection

    /// <summary>
    /// Gets an element by name.
    /// </summary>
    /// <value>the object which is referenced by shortname</value>
    public IPossibleErrorReaction this[string shortName]
    {
      get
      {
        // Linear search that returns the first match; with duplicate short names the later ones
        // cannot be reached by name.
        foreach (IPossibleErrorReaction element in this)
        {
          if (element.ShortName == shortName)
            return element;
        }
        return null;
      }
      set
      {
        for (int i = 0; i < this.Count; i++)
        {
          // Only the first matching item is replaced or removed, and the setter returns after
          // that.
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }

            return;
          }
        }

        // A name with no match appends the value without checking that its ShortName equals the
        // key, and assigning null to an unknown name does nothing.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }
    #endregion //IReferrableCollection

    #region IPossibleErrorReactionCollection

    /// <summary>
    /// Adds a new item to the collection.
    /// </summary>
    /// <param name="item">the new item</param>
    public void Add(IPossibleErrorReaction item)
    {
      base.Add(item);
      // The parent is set after insertion so the item belongs to this collection rather than the
      // factory's null parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new item to the collection.
    /// </summary>
    /// <param name="shortName">short name of the new item</param>
    /// <returns>the new item</returns>
    public IPossibleErrorReaction AddNew(string shortName = null)
    {
      IPossibleErrorReaction newItem = V4xxMain.Factory.CreatePossibleErrorReaction(null);
      this.Add(newItem);
      // The name is assigned after Add so the item already has its parent when it is renamed; a
      // null name leaves the factory default.
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    /// <summary>
    /// Inserts a given item into collection at a given position.
    /// </summary>
    /// <param name="index">the index</param>
    /// <param name="item">the new item</param>
    public void Insert(int index, IPossibleErrorReaction item)
    {
      // An out-of-range index throws from the base call before the parent is changed.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion //IPossibleErrorReactionCollection


    /// <summary>
    /// Sorts this collection using the default comparison of its items.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
