/*
 * Holds exclusive-area nesting orders in a list owned by a parent object, and keeps each added or
 * inserted item's parent pointing at the collection. The string indexer looks up, replaces,
 * removes or appends items by short name, while AddNew builds an item through the factory, adds
 * it, and only then sets its name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  [Serializable]
  public class ExclusiveAreaNestingOrderCollection : AutosarObjectCollection<IExclusiveAreaNestingOrder>, IExclusiveAreaNestingOrderCollection
  {
    public ExclusiveAreaNestingOrderCollection()
    {
    }
    public ExclusiveAreaNestingOrderCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    // Property this[index: String]
    public IExclusiveAreaNestingOrder this[string shortName]
    {
      get
      {
        // Returns the first item whose short name equals the key, or null when none does.
        foreach (var item in this)
        {
            if ((item.ShortName == shortName))
            {
                return item;
            }
        }
        return null;
      }
      set
      {
        // Only the first item with a matching name is affected: it is replaced by a non-null value
        // or removed for null. Without a match, a non-null value is appended and null changes
        // nothing. The new item's own short name is not checked against the key.
        for (int i = 0; (i < this.Count); i++)
        {
            if ((base[i].ShortName == shortName))
            {
                if ((value != null))
                {
                    base[i] = value;
                    value.ParentElement = this;
                }
                else
                {
                    this.RemoveAt(i);
                }
                return;
            }
        }
        if ((value != null))
        {
            this.Add(value);
            value.ParentElement = this;
        }
      }
    }
    public void Add(IExclusiveAreaNestingOrder item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    public IExclusiveAreaNestingOrder AddNew(string shortName = null)
    {
      // The factory gets a null argument, and the name is set only after the item is already in
      // the list.
      IExclusiveAreaNestingOrder result = V4xxMain.Factory.CreateExclusiveAreaNestingOrder(null);
      this.Add(result);
      if ((shortName != null))
      {
          result.ShortName = shortName;
      }
      return result;
    }
    public void Insert(int index, IExclusiveAreaNestingOrder item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
