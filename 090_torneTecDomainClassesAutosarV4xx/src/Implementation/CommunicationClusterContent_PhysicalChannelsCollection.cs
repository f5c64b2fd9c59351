using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
  /// <summary>
  /// A strongly typed collection of CommunicationClusterContent_PhysicalChannel instances.
  /// </summary>
  [Serializable()]
  public class CommunicationClusterContent_PhysicalChannelsCollection : AutosarObjectCollection<ICommunicationClusterContent_PhysicalChannel>, ICommunicationClusterContent_PhysicalChannelsCollection
  {
    public CommunicationClusterContent_PhysicalChannelsCollection() : base()
    {
    }

    public CommunicationClusterContent_PhysicalChannelsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Gets the collection item of the specified name.
    /// </summary>
    /// <value>The collection item of the given name or null if the item is not yet contained.</value>
    public ICommunicationClusterContent_PhysicalChannel this[string shortName]
    {
      get
      {
        // Lookup is a linear scan that returns the first match; with duplicate short names, later
        // items are unreachable through this indexer.
        foreach (ICommunicationClusterContent_PhysicalChannel item in this)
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
        for (int i = 0; i < this.Count; i++)
        {
          // Only the first item with a matching name is replaced or removed; a null value removes
          // it, and a null value with no match does nothing.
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
          // A name that is not found causes an append, but the short name of the value is not set
          // to the key, so a later lookup only finds it if its own ShortName matches.
          this.Add (value);
          value.ParentElement = this;
        }
      }
    }
    
    /// <summary>
    /// Creates a type-safe sub-collection of this collection, containing only objects of type TSub.
    /// The returned collection is IList over TSub and enables the enumeration, adding, removing and clearing of objects of the sub-type.
    /// </summary>
    /// <returns>A type-safe collection with objects of type TSub.</returns>
    public IAutosarObjectSubcollection<TSub>GetSubcollection<TSub>() where TSub : class, ICommunicationClusterContent_PhysicalChannel
    {
      // The subcollection is a typed view over this collection, so changes made through it act on
      // this collection.
      return new AutosarObjectChoiceSubcollection<TSub, ICommunicationClusterContent_PhysicalChannel>(this);
    }
    
    /// <summary>
    /// Adds an object to the collection.
    /// </summary>
    /// <param name="item">The object to add.</param>
    public void Add(ICommunicationClusterContent_PhysicalChannel item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Creates a new object of type TT and adds it to the collection.
    /// </summary>
    /// <param name="shortName">If not null, this shortname is applied to the new object. Otherwise, no shortname is applied.</param>
    public TT AddNew<TT>(string shortName = null) where TT : class, ICommunicationClusterContent_PhysicalChannel
    {
      // The short name is given to the factory and then assigned again after the add, so it is set
      // whether or not the factory applies it.
      TT newObject = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
      this.Add(newObject);
      if (shortName != null)
      {
        newObject.ShortName = shortName;
      }
      return newObject;
    }
    /// <summary>
    /// Creates a new object of type ICanPhysicalChannel and adds it to the collection.
    /// </summary>
    /// <param name="shortName">If not null, this shortname is applied to the new object. Otherwise, no shortname is applied.</param>
    public ICanPhysicalChannel AddNewCanPhysicalChannel(string shortName = null)
    {
      // The factory gets null here, and the short name is assigned only after the object has
      // joined the collection.
      ICanPhysicalChannel newObject = V4xxMain.Factory.CreateCanPhysicalChannel(null);
      this.Add(newObject);
      if (shortName != null)
      {
        newObject.ShortName = shortName;
      }
      return newObject;
    }
    /// <summary>
    /// Creates a new object of type IEthernetPhysicalChannel and adds it to the collection.
    /// </summary>
    /// <param name="shortName">If not null, this shortname is applied to the new object. Otherwise, no shortname is applied.</param>
    public IEthernetPhysicalChannel AddNewEthernetPhysicalChannel(string shortName = null)
    {
      IEthernetPhysicalChannel newObject = V4xxMain.Factory.CreateEthernetPhysicalChannel(null);
      this.Add(newObject);
      if (shortName != null)
      {
        newObject.ShortName = shortName;
      }
      return newObject;
    }
    /// <summary>
    /// Creates a new object of type IFlexrayPhysicalChannel and adds it to the collection.
    /// </summary>
    /// <param name="shortName">If not null, this shortname is applied to the new object. Otherwise, no shortname is applied.</param>
    public IFlexrayPhysicalChannel AddNewFlexrayPhysicalChannel(string shortName = null)
    {
      IFlexrayPhysicalChannel newObject = V4xxMain.Factory.CreateFlexrayPhysicalChannel(null);
      this.Add(newObject);
      if (shortName != null)
      {
        newObject.ShortName = shortName;
      }
      return newObject;
    }
    /// <summary>
    /// Creates a new object of type ILinPhysicalChannel and adds it to the collection.
    /// </summary>
    /// <param name="shortName">If not null, this shortname is applied to the new object. Otherwise, no shortname is applied.</param>
    public ILinPhysicalChannel AddNewLinPhysicalChannel(string shortName = null)
    {
      ILinPhysicalChannel newObject = V4xxMain.Factory.CreateLinPhysicalChannel(null);
      this.Add(newObject);
      if (shortName != null)
      {
        newObject.ShortName = shortName;
      }
      return newObject;
    }
    /// <summary>
    /// Creates a new object of type ITtcanPhysicalChannel and adds it to the collection.
    /// </summary>
    /// <param name="shortName">If not null, this shortname is applied to the new object. Otherwise, no shortname is applied.</param>
    public ITtcanPhysicalChannel AddNewTtcanPhysicalChannel(string shortName = null)
    {
      ITtcanPhysicalChannel newObject = V4xxMain.Factory.CreateTtcanPhysicalChannel(null);
      this.Add(newObject);
      if (shortName != null)
      {
        newObject.ShortName = shortName;
      }
      return newObject;
    }
    /// <summary>
    /// Creates a new object of type IUserDefinedPhysicalChannel and adds it to the collection.
    /// </summary>
    /// <param name="shortName">If not null, this shortname is applied to the new object. Otherwise, no shortname is applied.</param>
    public IUserDefinedPhysicalChannel AddNewUserDefinedPhysicalChannel(string shortName = null)
    {
      IUserDefinedPhysicalChannel newObject = V4xxMain.Factory.CreateUserDefinedPhysicalChannel(null);
      this.Add(newObject);
      if (shortName != null)
      {
        newObject.ShortName = shortName;
      }
      return newObject;
    }
    
    /// <summary>
    /// Inserts an element into the System.Collections.Generic.List<ICommunicationClusterContent_PhysicalChannel> at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert. The value could not be null.</param>
    public new void Insert(int index, ICommunicationClusterContent_PhysicalChannel item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    
    /// <summary>
    /// Sorts the elements in the entire System.Collections.Generic.List<ICommunicationClusterContent_PhysicalChannel> using the System.Collections.Generic.Comparer<T>.Default for the element type
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Only reachable through the ISortableCollection interface; ordering follows
      // Comparer<T>.Default for the element type.
      base.Sort();
    }
  }
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
