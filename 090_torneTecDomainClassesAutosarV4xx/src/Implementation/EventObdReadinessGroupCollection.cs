using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection class for EventObdReadinessGroup objects, that are ordered by index.
	/// </summary>
  public class EventObdReadinessGroupCollection : AutosarObjectCollection<IEventObdReadinessGroup>, IEventObdReadinessGroupCollection
  {
    #region Ctors and the destructor

    /// <summary>
    /// Creates a new EventObdReadinessGroupCollection object.
    /// </summary>
    public EventObdReadinessGroupCollection()
      : base()
    { }

    /// <summary>
    /// Creates a new EventObdReadinessGroupCollection object.
    /// </summary>
    /// <param name="parent"></param>
    public EventObdReadinessGroupCollection(IAutosarObjectBase parent)
      : base(parent)
    { }

    #endregion

    #region IAutosarReferrableCollection

    /// <summary>
    /// Implements an element access operator based on the AUTOSAR object ShortName. The operator allows to obtain
    /// an element from a collection.
    /// </summary>
    /// <param name="shortName">The shortName of an AUTOSAR object.</param>
    /// <returns>The AUTOSAR object in the collection.
    /// If the object is contained several times withing the collection the first hit will be returned.</returns>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Lookup goes into each group's children, meaning its variation point, rather than
        // matching the groups themselves, since they have no short name.
        IAutosarReferrableObject obj;

        // Groups are searched in index order, and the first one whose child matches is returned.
        foreach (IEventObdReadinessGroup coll in this)
        {
          obj = coll[shortName];
          if (obj != null)
            return obj;
        }

        return null;
      }
    }

    #endregion

    #region IEventObdReadinessGroupCollection Members

    /// <summary>
    /// Adds a new EventObdReadinessGroup to the end of the collection. The parent element is set correspondingly.
    /// </summary>
    /// <param name="item">The new EventObdReadinessGroup for the collection.</param>
    public void Add(IEventObdReadinessGroup item)
    {
      base.Add(item);
      // The parent is set after the item is added, and it is the collection rather than the
      // element that owns it.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates an add a new IEventObdReadinessGroup object.
    /// </summary>
    /// <returns>The new IEventObdReadinessGroup object.</returns>

    public IEventObdReadinessGroup AddNew()
    {
      // The new group starts with no readiness value and no variation point.
      IEventObdReadinessGroup obj = V4xxMain.Factory.CreateEventObdReadinessGroup();
      Add(obj);
      return obj;
    }
    /// <summary>
    /// Inserts a new EventObdReadinessGroup to the collection at index position.
    /// </summary>
    /// <param name="index">The index at which the EventObdReadinessGroup will be inserted.</param>
    /// <param name="item">The new EventObdReadinessGroup to be inserted.</param>
    public new void Insert(int index, IEventObdReadinessGroup item)
    {
      base.Insert(index, item);
      // Insert sets the parent just as Add does, so items get the same parent whether they are
      // inserted or appended.
      item.ParentElement = this;
    }

    #endregion


  }
}
