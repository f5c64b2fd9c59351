using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A list of connectors that sets each added item's parent to this collection.
  /// </summary>
  public class HwElementConnectorCollection : AutosarObjectCollection<IHwElementConnector>, IHwElementConnectorCollection
  {
    //
    // public constructors
    //
    public HwElementConnectorCollection() { }
    public HwElementConnectorCollection(IAutosarObjectBase parent) : base(parent) { }

    //
    // other methods available for client usage
    //
    /// <summary>
    /// Gets the child object identified by its shortname. Shortname is case sensitive.
    /// </summary>
    /// <param name="shortName">The shortname of a potential child. Shortname is case sensitive.</param>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrableObject;
        // Connectors are searched in list order, and the first match in any of them is returned.
        var enumerator = ((List<IHwElementConnector>)this).GetEnumerator();
        while (enumerator.MoveNext())
        {
          referrableObject = enumerator.Current[shortName];
          if(referrableObject != null)
            return referrableObject;
        }
        return null;
      }
    }

    /// <summary>
    /// Adds an AUTOSAR object to the collection.
    /// </summary>
    /// <param name="item">An object of type IHwElementConnector.</param>
    public void Add(IHwElementConnector item)
    {
      ((List<IHwElementConnector>)this).Add(item);
      // The item is added before its parent is set, so a null item is stored in the list and only
      // then throws.
      item.ParentElement = (IAutosarObjectBase)this;
    }

    /// <summary>
    /// Adds a new AUTOSAR object of type HwElementConnector to the collection.
    /// </summary>
    public IHwElementConnector AddNew()
    {
      // New connectors come from the factory, so their concrete type is whatever the factory
      // makes.
      IHwElementConnector item = V4xxMain.Factory.CreateHwElementConnector();
      Add(item);
      return item;
    }

    /// <summary>
    /// Inserts an AUTOSAR object to the collection.
    /// </summary>
    /// <param name="index">Before which the object should be inserted.</param>
    /// <param name="item">An object of type IHwElementConnector.</param>
    public void Insert(int index, IHwElementConnector item)
    {
      ((List<IHwElementConnector>)this).Insert(index, item);
      // A bad index throws before the parent is set, so the item's parent is not changed.
      item.ParentElement = (IAutosarObjectBase)this;
    }
  }
}
