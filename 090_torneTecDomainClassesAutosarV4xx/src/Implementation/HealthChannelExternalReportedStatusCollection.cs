using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element defines a health channel representing the status of an external
  /// health channel. [LifeCycleStatus = REMOVED!!!]
  /// </summary>
  public class HealthChannelExternalReportedStatusCollection 
    : AutosarObjectCollection<IHealthChannelExternalReportedStatus>, IHealthChannelExternalReportedStatusCollection
  {
    #region Constructors
      
      #region Without parameters

    /// <summary>
    /// Initializes a new instance of the <see cref="HealthChannelExternalReportedStatusCollection"/> class.
    /// </summary>
    public HealthChannelExternalReportedStatusCollection()
    {
      // Intentionally does nothing.
    }

      #endregion

      #region With parameters

    /// <summary>
    /// Initializes a new instance of the <see cref="HealthChannelExternalReportedStatusCollection"/> class.
    /// </summary>
    /// <param name="parent">Owning parent of the object.</param>
    public HealthChannelExternalReportedStatusCollection(IAutosarObjectBase parent) : base(parent) {}

      #endregion

    #endregion

    #region Methods

    /// <summary>
    /// Adds an item to the collection.
    /// </summary>
    /// <param name="item">The object to add to the collection.</param>
    public void Add(IHealthChannelExternalReportedStatus item)
    {
      // ParentElement is set after the base Add, so the item is reparented to this collection even
      // if it already belonged to another parent.
      base.Add(item);
      // A null item would fail here, after the base Add has already run.
      item.ParentElement = this;
    }
      
    /// <summary>
    /// Creates a new object and adds it to the collection.
    /// </summary>
    public IHealthChannelExternalReportedStatus AddNew()
    {
      // The new item is created through the factory and then added with Add, so it gets the same
      // parent as any other item added to this collection.
      IHealthChannelExternalReportedStatus newItem = V4xxMain.Factory.CreateHealthChannelExternalReportedStatus();
      Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Inserts an item to the collection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert into the collection.</param>
    public void Insert(int index, IHealthChannelExternalReportedStatus item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
