using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of <see cref="torneTec.DomainClasses.Autosar.V4xx.IOrderedMasterCollection"/>.
  /// </summary>
  /// <version>V4.52.0</version>
  public class OrderedMasterCollection : AutosarObjectCollection<IOrderedMaster>, IOrderedMasterCollection
  {
    #region Methods

    #region Public

    #region Standard Methods...

    ///<summary>
    /// Constructor <see cref="OrderedMasterCollection"/>.
    ///</summary>
    public OrderedMasterCollection()
    {
    }

    ///<summary>
    /// Constructor <see cref="OrderedMasterCollection"/> with parent.
    ///</summary>
    ///<param name="parent">The parental object.</param>
    public OrderedMasterCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// <see cref="IOrderedMasterCollection.Add(IOrderedMaster)"/>
    /// </summary>
    public void Add(IOrderedMaster item)
    {
      ((List<IOrderedMaster>)this).Add(item); // add item
      // The parent is set only after the list insert succeeds, so an item rejected by the list
      // keeps its old parent.
      item.ParentElement = this; // set parent after inserting it, to make sure it had the opportunity to proove its type
    }

    /// <summary>
    /// <see cref="IOrderedMasterCollection.AddNew()"/>
    /// </summary>
    public IOrderedMaster AddNew()
    {
      // New entries come from the shared factory so they get the same concrete type as entries
      // read from XML.
      IOrderedMaster entry = V4xxMain.Factory.CreateOrderedMaster();
      Add(entry);
      return entry;
    }

    /// <summary>
    /// <see cref="IOrderedMasterCollection.Insert(int, IOrderedMaster)"/>
    /// </summary>
    public void Insert(int index, IOrderedMaster item)
    {
      ((List<IOrderedMaster>)this).Insert(index, item); // insert item
      // Same order as Add: a failing insert, such as an index out of range, leaves the item's
      // parent unchanged.
      item.ParentElement = this; // set parent after inserting it, to make sure it had the opportunity to proove its type
    }

    #endregion

    #endregion

    #endregion
  }
}
