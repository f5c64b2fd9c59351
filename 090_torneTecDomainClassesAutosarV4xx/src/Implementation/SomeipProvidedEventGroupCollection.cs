/*
 * Ordered collection of provided event groups that makes itself the parent of each item it gets
 * through Add, Insert, AddNew or the short-name indexer. The indexer looks items up by short name
 * and, when setting, can replace, remove or append an item.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  [Serializable]
  public class SomeipProvidedEventGroupCollection : AutosarObjectCollection<ISomeipProvidedEventGroup>, ISomeipProvidedEventGroupCollection
  {
    #region Constructors
    public SomeipProvidedEventGroupCollection() 
    { 
    }

    public SomeipProvidedEventGroupCollection(IAutosarObjectBase parent) 
      : base(parent)
    {
    }
    #endregion

    #region ISomeipProvidedEventGroupCollection Members

    public new ISomeipProvidedEventGroup this[string shortName]
    {
      get
      {
        // Linear scan that returns the first item whose short name equals the given one, or null
        // if none does.
        IEnumerator<ISomeipProvidedEventGroup> enumerator = GetEnumerator();
        while (enumerator.MoveNext() == true)
        {
          ISomeipProvidedEventGroup item = enumerator.Current;
          if (item.ShortName == shortName)
            return item;
        }
        return null;
      }
      set
      {
        // Replaces only the first item that matches. A null value removes that item instead. When
        // nothing matches, a non-null value is appended and a null value is ignored.
        for (int i = 0; i < Count; i++)
        {
          if (base[i].ShortName == shortName)
          {
            if (value != null)
            {
              base[i] = value;
              value.ParentElement = this;
            }
            else
              RemoveAt(i);
            return;
          }
        }
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    public new void Add(ISomeipProvidedEventGroup item)
    { 
      base.Add(item);
      (item as IAutosarObjectBase).ParentElement = this;
    }

    public new ISomeipProvidedEventGroup AddNew(string shortName = null)
    {
      // The factory gets no parent, and Add then sets it. As a result, the short name is assigned
      // only after the item is already in the collection.
      ISomeipProvidedEventGroup comp = V4xxMain.Factory.CreateSomeipProvidedEventGroup(null);
      Add(comp);
      if (shortName != null)
      {
        comp.ShortName = shortName;
      }
      return comp;
    }

    public new void Insert(int index, ISomeipProvidedEventGroup item)
    { 
      base.Insert(index, item);
      (item as IAutosarObjectBase).ParentElement = this;
    }

    #endregion
    
    #region ISortable Members
    /// <summary>
    /// Makes the inherited Sort available through the ISortableCollection interface.
    /// </summary>
    void ISortableCollection.Sort() { Sort(); }
    #endregion
  }
}
