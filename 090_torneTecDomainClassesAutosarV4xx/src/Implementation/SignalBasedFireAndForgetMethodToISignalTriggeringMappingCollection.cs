/*
 * Stores fire-and-forget method mappings in order and ties each added, inserted or
 * short-name-assigned item to the collection through its ParentElement, so items can be found,
 * replaced or removed by short name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;

  public class SignalBasedFireAndForgetMethodToISignalTriggeringMappingCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<ISignalBasedFireAndForgetMethodToISignalTriggeringMapping>, ISignalBasedFireAndForgetMethodToISignalTriggeringMappingCollection
  {
    public SignalBasedFireAndForgetMethodToISignalTriggeringMappingCollection()
      : base()
    {
    }

    public SignalBasedFireAndForgetMethodToISignalTriggeringMappingCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Lookup walks the items in order and stops at the first ShortName match, so later duplicates
    /// are neither returned nor changed by the setter. A null key matches an item whose ShortName
    /// is null.
    /// </summary>
    public ISignalBasedFireAndForgetMethodToISignalTriggeringMapping this[string shortName]
    {
      get
      {
        foreach (ISignalBasedFireAndForgetMethodToISignalTriggeringMapping item in this)
        {
          if (item.ShortName == shortName)
          {
            return item;
          }
        }

        return null;
      }

      // Setting a value for a missing name appends it, and setting null for a missing name does
      // nothing.
      set
      {
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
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

    public void Add(ISignalBasedFireAndForgetMethodToISignalTriggeringMapping item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates the item, adds it so its parent is set, then applies the short name only when one
    /// was passed.
    /// </summary>
    public ISignalBasedFireAndForgetMethodToISignalTriggeringMapping AddNew(string shortName = null)
    {
      ISignalBasedFireAndForgetMethodToISignalTriggeringMapping item = V4xxMain.Factory.CreateSignalBasedFireAndForgetMethodToISignalTriggeringMapping(null);
      this.Add(item);
      if (shortName != null)
      {
        item.ShortName = shortName;
      }

      return item;
    }

    public void Insert(int index, ISignalBasedFireAndForgetMethodToISignalTriggeringMapping item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorting through the sortable-collection interface is passed straight to the base list's
    /// Sort.
    /// </summary>
    void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
