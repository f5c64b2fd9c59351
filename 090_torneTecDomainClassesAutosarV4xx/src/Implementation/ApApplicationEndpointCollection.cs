#region Using Directives

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


#endregion


// ReSharper disable CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
// ReSharper restore CheckNamespace
{
  /// <summary>
  /// The application endpoint is the endpoint on an Ecu in terms of application addressing.
  /// </summary>
  public class ApApplicationEndpointCollection : AutosarObjectCollection<IApApplicationEndpoint>, IApApplicationEndpointCollection
  {
    #region Constructors

    ///<summary>
    /// Initializes a new instance of type ApApplicationEndpointCollection and sets all properties to their initial values.
    ///</summary>
    public ApApplicationEndpointCollection()
    {
    }

    ///<summary>
    /// Initializes a new instance of type ApApplicationEndpointCollection, sets all properties to their initial values and assigns a parent object.
    ///</summary>
    public ApApplicationEndpointCollection(IAutosarObjectBase parent)
        : base(parent)
    {
    }
    #endregion

    #region Object Management

    ///<inheritdoc cref="IApApplicationEndpointCollection" />
    public IApApplicationEndpoint this[string shortName]
    {
      get
      {
        // Uses linear search with ordinal ShortName equality, so the first match wins when short
        // names are duplicated.
        var enumerator = ((System.Collections.Generic.List<IApApplicationEndpoint>)this).GetEnumerator();
        while (enumerator.MoveNext())
        {
          var item = enumerator.Current;
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      set
      {
        // Setter semantics: a non-null value replaces the matching item in place, null removes it,
        // and a non-null value with no match is appended.
        for (int i = 0; i < base.Count; i++)
        {
          if (base[i].ShortName == shortName)
          {
            if (value != null)
            {
              base[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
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

    ///<inheritdoc cref="IApApplicationEndpointCollection" />
    public new void Add(IApApplicationEndpoint item)
    {
      base.Add(item);
      // The parent is set after insertion; a null item throws here after it has already been added
      // to the list.
      item.ParentElement = this;
    }

    ///<inheritdoc cref="IApApplicationEndpointCollection" />
    public IApApplicationEndpoint AddNew(string shortName = null)
    {
      var retVal = V4xxMain.Factory.CreateApApplicationEndpoint();
      Add(retVal);
      if (shortName != null)
      {
        // The short name is set after Add, so the new item already has this collection as its
        // parent when the name is assigned.
        retVal.ShortName = shortName;
      }
      return retVal;
    }

    ///<inheritdoc cref="IApApplicationEndpointCollection" />
    public new void Insert(int index, IApApplicationEndpoint item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    ///<inheritdoc cref="ISortableCollection" />
    void ISortableCollection.Sort()
    {
      base.Sort();
    }

    #endregion
  }
}
