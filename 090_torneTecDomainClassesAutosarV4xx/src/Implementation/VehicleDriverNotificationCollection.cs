using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements <see cref="IVehicleDriverNotificationCollection"/>.
  /// </summary>
  public class VehicleDriverNotificationCollection: AutosarObjectCollection<IVehicleDriverNotification>, IVehicleDriverNotificationCollection
  {
    /// <summary>
    /// Default constructor only for internal usage.
    /// </summary>
    public VehicleDriverNotificationCollection()
       {
       }

    /// <summary>
    /// Constructor with parent setting.
    /// </summary>
    /// <param name="parent">The parent of the collection.</param>
    public VehicleDriverNotificationCollection(IAutosarObjectBase parent): base(parent)
    {
    }

    /// <summary>
    /// Method that is called after a member was added to the collection.
    /// </summary>
    /// <param name="item">The item added.</param>
    public new void Add(IVehicleDriverNotification item)
    {
      base.Add(item);

      // The parent is set after base.Add, so the item is already a member when ParentElement
      // changes.
      item.ParentElement = this;
    }

    /// <summary>
    /// Method that is used to create a new instance of the collection's element type and add it.
    /// </summary>
    /// <returns>The new element that has been added.</returns>
    public IVehicleDriverNotification AddNew()
    {
      // Created through the factory and added at once, so the new element is parented before it is
      // returned.
      IVehicleDriverNotification element = V4xxMain.Factory.CreateVehicleDriverNotification();

      // add the element to this collection - not [?ParentizeNew]:
      this.Add(element);

      return element;
    }

    /// <summary>
    /// Method that is called after an item was inserted into the collection.
    /// </summary>
    /// <param name="index">The index of the inserted item.</param>
    /// <param name="item">The item inserted.</param>
    public new void Insert(int index, IVehicleDriverNotification item)
    {
      // An index out of range makes base.Insert throw before the parent link is set.
      base.Insert(index, item);

      item.ParentElement = this;
    }
  }
}
