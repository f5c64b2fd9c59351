namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Represents a collection of elements of type ITlsCryptoCipherSuite.
  /// </summary>
  public class TlsCryptoCipherSuiteCollection : AutosarObjectCollection<ITlsCryptoCipherSuite>, ITlsCryptoCipherSuiteCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TlsCryptoCipherSuiteCollection" /> class.
    /// </summary>
    public TlsCryptoCipherSuiteCollection()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TlsCryptoCipherSuiteCollection" /> class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TlsCryptoCipherSuiteCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Gets or sets the collection item by a given short name.
    /// </summary>
    /// <value>The stored collection item.</value>
    /// <param name="shortName">The short name of the stored collection item to set or to get.</param>
    /// <returns>The stored collection item with the given short name.</returns>
    public ITlsCryptoCipherSuite this[string shortName]
    {
      // Returns the first item whose short name matches, or null when none matches; a null short
      // name matches only items whose short name is null.
      get
      {
        foreach (ITlsCryptoCipherSuite item in this)
        {
          if (item.ShortName == shortName)
          {
            return item; // found
          }
        }

        return null;
      }

      set
      {
        // Only the first item with a matching short name is replaced or removed; later duplicates
        // stay untouched.
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              // The parent is set after the replacement so the new item points at this collection.
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              // Assigning null removes the matching item instead of storing a null entry.
              this.RemoveAt(i);
            }

            return;
          }
        }

        // With no match, a non-null value is appended; assigning null to a missing name changes
        // nothing.
        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds an item to the end of the list.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Add(ITlsCryptoCipherSuite item)
    {
      base.Add(item);
      // Every insertion path re-points the item's parent to this collection, so items moved here
      // from elsewhere report this collection as parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new item with the given short name to the end of the list.
    /// </summary>
    /// <param name="shortName">
    /// The short name of the created item. If null all ends well.
    /// </param>
    /// <returns>The added item is returned.</returns>
    public ITlsCryptoCipherSuite AddNew(string shortName = null)
    {
      // The item is created through the factory and added before the short name is set, so the
      // name is assigned while the item already has this collection as parent.
      ITlsCryptoCipherSuite item = V4xxMain.Factory.CreateTlsCryptoCipherSuite();
      this.Add(item);
      if (shortName != null)
      {
        item.ShortName = shortName;
      }

      return item;
    }

    /// <summary>
    /// Inserts an item at a given position into the list.
    /// </summary>
    /// <param name="index">The position of the item to be inserted.</param>
    /// <param name="item">The item.</param>
    public void Insert(int index, ITlsCryptoCipherSuite item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the children that fulfill a certain criterion.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
