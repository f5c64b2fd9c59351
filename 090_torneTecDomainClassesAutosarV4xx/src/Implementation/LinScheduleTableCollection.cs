using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The collection implementation of ILinScheduleTable
  /// </summary>
  public class LinScheduleTableCollection : AutosarObjectCollection<ILinScheduleTable>, ILinScheduleTableCollection
  {
    #region Constructors & Destructor

    /// <summary>
    /// Constructor for LinScheduleTableCollection
    /// </summary> 
    public LinScheduleTableCollection()
    {
    }

    /// <summary>
    /// Constructor for LinScheduleTableCollection
    /// </summary>
    /// <param name="parent">The parent object.</param> 
    public LinScheduleTableCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion Constructors & Destructor

    #region Properties

    /// <summary>
    /// Indexer-Property for accessing elements via their short-names.
    /// </summary>
    public ILinScheduleTable this[string shortName]
    {
      get
      {
        foreach (ILinScheduleTable element in this)
        {
          // Comparison is exact and case-sensitive; with duplicate short names only the first
          // table is returned.
          if (element.ShortName == shortName)
            return element;
        }
        return null;
      }
      set
      {
        // Only the first table whose short name matches is replaced or removed; later duplicates
        // stay.
        for (int index = 0; index < Count; index++)
        {
          if (this[index].ShortName == shortName)
          {
            if (value != null)
            {
              base[index] = value;
              value.ParentElement = this;
            }
            else
            {
              // Assigning null removes the match, so setting null for a name that is absent
              // changes nothing.
              RemoveAt(index);
            }
            return;
          }
        }
        // A name that is not present is appended, but the value's own short name is left as it is,
        // so a later lookup by the indexer name can miss it.
        if (value != null)
        {
          Add(value);
          // Add already sets the parent, so this second assignment repeats it.
          value.ParentElement = this;
        }
      }
    }
    #endregion Properties
    #region Methods

    /// <summary>
    /// Adds the given element to the collection.
    /// </summary>
    /// <param name="item">The element to be added.</param>
    public void Add(ILinScheduleTable item)
    {
      base.Add(item);
      item.ParentElement = this;
    }


    /// <summary>
    /// Creates a table, appends it and names it only when a name is given; without one the table
    /// keeps whatever name the factory gave it.
    /// </summary>
    public ILinScheduleTable AddNew(string shortName = null)
    {
      ILinScheduleTable retVal = V4xxMain.Factory.CreateLinScheduleTable(null);
      Add(retVal);
      // The name is assigned after Add, so the table already has this collection as parent when it
      // is named.
      if (shortName != null)
      {
        retVal.ShortName = shortName;
      }
      return retVal;
    }

    /// <summary>
    /// Inserts the element the given index.
    /// </summary>
    /// <param name="index">The index where the item is to be inserted.</param>
    /// <param name="item">The element to be inserted.</param>
    public void Insert(int index, ILinScheduleTable item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion Methods
    #region ISortableCollection Implementation

    /// <summary>
    /// Sorts this collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // The explicit interface member forwards to the class's own Sort, so callers holding the
      // sortable interface get the same ordering.
      Sort();
    }

    #endregion ISortableCollection Implementation
  }
}
