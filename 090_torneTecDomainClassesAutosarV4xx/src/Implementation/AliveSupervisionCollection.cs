/*
 * Holds alive-supervision items under one parent. Each item added through this class's Add,
 * Insert, AddNew or indexer setter gets ParentElement set to the collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;
  using System.Collections.Generic;

  public class AliveSupervisionCollection : AutosarObjectCollection<IAliveSupervision>, IAliveSupervisionCollection
  {
    public AliveSupervisionCollection()
    {
    }

    public AliveSupervisionCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region Public methods

    /// <summary>
    /// The getter returns the first item with a matching ShortName, or null. The setter replaces
    /// the first match, removes it when the value is null, and appends a non-null value when no
    /// item matches; null with no match changes nothing.
    /// </summary>
    public IAliveSupervision this[string shortName]
    {
      get
      {
        var enumerator = this.GetEnumerator() as IEnumerator<IAliveSupervision>;
        while (enumerator.MoveNext())
        {
          IAliveSupervision item = enumerator.Current;
          if (item.ShortName == shortName)
          {
            return (item);
          }
        }
        return (null);
      }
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
              return;
            }
            else
            {
              this.RemoveAt(i);
              return;
            }
          }
        }
        if (value != null)
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    public void Add(IAliveSupervision item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IAliveSupervision AddNew(string shortName = null)
    {
      // The item is created without a parent and added before its name is set, so it already
      // belongs to the collection when ShortName is assigned.
      IAliveSupervision result = V4xxMain.Factory.CreateAliveSupervision(null);
      this.Add(result);
      if (shortName is object)
      {
        result.ShortName = shortName;
      }
      return result;
    }

    public void Insert(int index, IAliveSupervision item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      base.Sort();
    }

    #endregion
  }
}
