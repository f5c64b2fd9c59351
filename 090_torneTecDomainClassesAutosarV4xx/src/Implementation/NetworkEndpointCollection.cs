/*
 * Holds network endpoints and adds lookup and replacement by short name. Every endpoint that is
 * added, inserted or assigned through the indexer gets the collection itself as its ParentElement.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public partial class NetworkEndpointCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<INetworkEndpoint>, INetworkEndpointCollection
  {
    public NetworkEndpointCollection()
      : base()
    {
    }

    public NetworkEndpointCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Get returns the first endpoint whose ShortName equals the key, or null. Set replaces the
    /// first match and reparents it, removes that match when value is null, or appends value when
    /// nothing matches; a null value with no match changes nothing.
    /// </summary>
    public INetworkEndpoint this[string shortName]
    {
      get
      {
        foreach (var element in this)
        {
          if (element.ShortName == shortName)
            return element;
        }

        return null; // no element with specified name
      }

      set
      {
        for (var i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value is object)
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

        if (value is object)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    public void Add(INetworkEndpoint item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public INetworkEndpoint AddNew(string shortName = null)
    {
      var item = V4xxMain.Factory.CreateNetworkEndpoint();
      Add(item);
      // The name is assigned after Add, so a null argument leaves whatever name the factory gave
      // the item.
      if (shortName is object)
      {
        item.ShortName = shortName;
      }

      return item;
    }

    public new void Insert(int index, INetworkEndpoint item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
