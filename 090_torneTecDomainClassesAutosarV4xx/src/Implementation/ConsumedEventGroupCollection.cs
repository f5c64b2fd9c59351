/*
 * Holds the consumed event groups of one owner as an ordered list that can also be addressed by
 * short name, and points each member's ParentElement at this collection whenever it enters through
 * Add, Insert, AddNew or the name indexer. AddNew and the name indexer append through the local
 * Add rather than the base one.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ConsumedEventGroupCollection : AutosarObjectCollection<IConsumedEventGroup>, IConsumedEventGroupCollection
  {
    public ConsumedEventGroupCollection() 
    {}

    public ConsumedEventGroupCollection(IAutosarObjectBase parent) 
      : base(parent)
    {}
    

    
    /// <summary>
    /// Matching is exact, case-sensitive string equality and stops at the first hit; getting a name
    /// that no member has yields null.
    /// </summary>
    public IConsumedEventGroup this[string shortName] 
    { 
      get 
      {
        foreach (var item in this)
        {
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        
        return null;
      }
      
      // Assigning replaces the first match in place and assigning null removes it. A name with no
      // match appends a non-null value, while null for an absent name does nothing.
      set
      {
        for (int i = 0; i < this.Count; i++) 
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
              RemoveAt(i);
            }
            
            return;
          }
        }
        
        // it has not been found so add it
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    public new void Add(IConsumedEventGroup item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    
    /// <summary>
    /// The short name is applied after the item has been added; without a name it keeps whatever
    /// the factory gave it.
    /// </summary>
    public IConsumedEventGroup AddNew(string shortName = null) 
    {
      IConsumedEventGroup item = V4xxMain.Factory.CreateConsumedEventGroup();
      
      Add(item);
      
      if (shortName != null)
      {
        item.ShortName = shortName;
      }

      return item;
    }

    public new void Insert(int index, IConsumedEventGroup item)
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
