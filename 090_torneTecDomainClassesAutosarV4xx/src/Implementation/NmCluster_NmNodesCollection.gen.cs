using System;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This class enhances the base class generic collection with convenience methods,
  /// among others a generic Add method and access to collections by short name.
  /// </summary>
  public class NmCluster_NmNodesCollection : AutosarObjectCollection<INmCluster_NmNode>, INmCluster_NmNodesCollection
  {
    #region Constructors

    /// <summary>
    /// Default constructor
    /// </summary>
    public NmCluster_NmNodesCollection () { }

    /// <summary>
    /// Constructor with owner parameter
    /// </summary>
    /// <param name="parent">The owner instance</param>
    public NmCluster_NmNodesCollection (IAutosarObjectBase parent) : base(parent) { }

    #endregion

    #region Access methods

    /// <summary>
    /// Get element from the collection with a certain short name.
    /// Returns null if the short name does not exist.
    /// Setting null removes the element with that short name; setting an element
    /// with an unknown short name adds it.
    /// </summary>
    public new INmCluster_NmNode this [string shortName]
    {
      get
      {
        var enumerator = GetEnumerator();
        while (enumerator.MoveNext())
        {
          var element = enumerator.Current;
          // Returns the first match only; any duplicates with the same short name stay hidden. A
          // null shortName matches an element whose short name is null.
          if (element.ShortName == shortName)
          {
            return element;
          }
        }
        return null;
      }
      set
      {
        // Only the first element with a matching name is replaced or removed, and nothing more is
        // checked after that.
        for (var i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              // The parent link is set again because the indexer assignment stores the item
              // without setting it.
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
            return;
          }
        }
        // An unknown name with a null value does nothing at all.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <inheritdoc />
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, INmCluster_NmNode
    {
      // Returns a typed view over this collection that holds only the TSub entries.
      return new AutosarObjectChoiceSubcollection<TSub, INmCluster_NmNode>(this);
    }

    #endregion

    #region Convenience methods

    /// <inheritdoc />
    public new void Add (INmCluster_NmNode item)
    {
      base.Add(item);
      // The parent is set after the item is added, so a null item fails in the base Add before
      // reaching this line.
      item.ParentElement = this;
    }
    /// <inheritdoc />
    public TT AddNew<TT> (string shortName = null) where TT : class, INmCluster_NmNode
    {
      var newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
      Add(newItem);
      // The short name is also applied after the Add, so a factory that ignores its argument still
      // ends up with the requested name. A null shortName keeps whatever name the factory set.
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    /// <inheritdoc />
    public ICanNmNode AddNewCanNmNode(string shortName = null)
    {
      // Created without a name; the name is set only after the item is in the collection and has
      // its parent.
      ICanNmNode newItem = V4xxMain.Factory.CreateCanNmNode();
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }
    /// <inheritdoc />
    public IFlexrayNmNode AddNewFlexrayNmNode(string shortName = null)
    {
      IFlexrayNmNode newItem = V4xxMain.Factory.CreateFlexrayNmNode();
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }
    /// <inheritdoc />
    public IJ1939NmNode AddNewJ1939NmNode(string shortName = null)
    {
      IJ1939NmNode newItem = V4xxMain.Factory.CreateJ1939NmNode();
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }
    /// <inheritdoc />
    public IUdpNmNode AddNewUdpNmNode(string shortName = null)
    {
      IUdpNmNode newItem = V4xxMain.Factory.CreateUdpNmNode();
      Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }
    /// <inheritdoc />
    public new void Insert(int index, INmCluster_NmNode item)
    {
      base.Insert(index, item);
      // Insert sets the parent just as Add does, so every entry always points back to this
      // collection.
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      Sort();
    }

    #endregion
  }
} //end ns
