/*
 * Holds exclusive areas in a list owned by a parent object, and keeps each added or inserted
 * item's parent pointing at the collection. The string indexer looks up, replaces, removes or
 * appends items by short name, while AddNew builds an item through the factory, adds it, and names
 * it afterwards.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  [Serializable]
  public class ExclusiveAreaCollection : AutosarObjectCollection<IExclusiveArea>, IExclusiveAreaCollection
  {
    public ExclusiveAreaCollection()
    {
    }
    public ExclusiveAreaCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    // Property this[index: String]
    public IExclusiveArea this[string shortName]
    {
      get
      {
        // Linear search that returns the first item with an equal short name, or null if none
        // matches.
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
        // Replaces the first item with a matching name, or removes it when value is null. With no
        // match, a non-null value is appended and null does nothing. The new item's own short name
        // is not compared with the key.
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
    public void Add(IExclusiveArea item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    public IExclusiveArea AddNew(string shortName = null)
    {
      // The factory is called with a null argument; the name is set only after the item has joined
      // the list.
      IExclusiveArea result = V4xxMain.Factory.CreateExclusiveArea(null);
      this.Add(result);
      if ((shortName != null))
      {
          result.ShortName = shortName;
      }
      return result;
    }
    public void Insert(int index, IExclusiveArea item)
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
