/*
 * Keeps an ordered collection of global time gateways and makes the collection the parent of every
 * item it adds, inserts or stores by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class GlobalTimeGatewayCollection : AutosarObjectCollection<IGlobalTimeGateway>, IGlobalTimeGatewayCollection
  {
    public GlobalTimeGatewayCollection()
        : base()
    {
    }

    public GlobalTimeGatewayCollection(IAutosarObjectBase parent)
        : base(parent)
    {
    }

    #region IReferrableCollection<IGlobalTimeGateway> members
    /// <summary>
    /// Scans linearly and returns the first item whose ShortName equals shortName, or null if none
    /// does.
    /// </summary>
    public IGlobalTimeGateway this[string shortName]
    {
      get
      {
        IEnumerator<IGlobalTimeGateway> enumerator = this.GetEnumerator();
        while (enumerator.MoveNext())
        {
          IGlobalTimeGateway actChild = enumerator.Current;
          if (actChild.ShortName == shortName)
          {
            return actChild;
          }
        }
        return null;
      }
      // Replaces the first item with a matching short name, or removes it when value is null. With
      // no match, a non-null value is appended and a null value does nothing.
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
              this.RemoveAt(i);
            }
            return;
          }
        }
        if (value != null)
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    public void Add(IGlobalTimeGateway item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// The item is created without a parent and gets this collection as parent through Add. The
    /// short name, if given, is set only after the item has joined the collection.
    /// </summary>
    public IGlobalTimeGateway AddNew(string shortName = null)
    {
      IGlobalTimeGateway myItem = V4xxMain.Factory.CreateGlobalTimeGateway(null);
      this.Add(myItem);
      if (shortName != null)
      {
        myItem.ShortName = shortName;
      }
      return myItem;
    }

    public void Insert(int index, IGlobalTimeGateway item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion

    #region ISortableCollection Members

    void ISortableCollection.Sort()
    {
      base.Sort();
    }
    #endregion
  }
}
