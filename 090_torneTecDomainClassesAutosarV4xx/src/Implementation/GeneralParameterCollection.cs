using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A collection containing IGeneralParameter objects.
  /// </summary>
  public class GeneralParameterCollection : AutosarObjectCollection<IGeneralParameter>, IGeneralParameterCollection
  {
    public GeneralParameterCollection()
      : base()
    {
    }

    public GeneralParameterCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// The default indexer of the collection.
    /// </summary>
    public IGeneralParameter this[string shortName]
    {
      get
      {
        // Linear search that returns the first match, so with duplicate short names only the
        // earliest entry is found.
        foreach (IGeneralParameter item in this)
        {
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      set
      {
        // Setting a name replaces the first match, setting null removes it, and an unknown name
        // with a value appends.
        for (int i = 0; i < Count; i++)
        { // Replace the element in the collection that was refered by the given name.
          // The match is by the existing item's name. The new value's own short name is not
          // checked, so it may differ from the key.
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
        // Add the object to the collection if there was no element in the collection
        // refered by the given name.
        if (value != null)
        {
          Add(value);
          // Add already sets the parent, so this second assignment has no further effect.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds an object at the end of the collection.
    /// </summary>
    /// <param name="item">The object to be added.</param>
    public void Add(IGeneralParameter item)
    {
      ((System.Collections.Generic.List<IGeneralParameter>)this).Add(item);
      // Every insertion path sets ParentElement so that entries always point back to this
      // collection.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object at the end of the collection.
    /// </summary>
    public IGeneralParameter AddNew(string shortName = null)
    {
      IGeneralParameter newItem;

      newItem = V4xxMain.Factory.CreateGeneralParameter();
      Add(newItem);
      // The item is added before it is named, so it already has its parent when ShortName is set.
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    /// <summary>
    /// Inserts an object at the given index of the collection.
    /// </summary>
    /// <param name="index">Index of the object to be inserted.</param>
    /// <param name="item">The object to be included in the collection.</param>
    public void Insert(int index, IGeneralParameter item)
    {
      ((System.Collections.Generic.List<IGeneralParameter>)this).Insert(index, item);
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      Sort();
    }
  }
} // End of DomainClasses.Implementation namespace
