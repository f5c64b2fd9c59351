using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents the collection of TriggerRefConditional objects.
  /// </summary>
  public class TriggerRefConditionalCollection : AutosarObjectCollection<ITriggerRefConditional>,
    ITriggerRefConditionalCollection
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public TriggerRefConditionalCollection()
    {
    }

    /// <summary>
    /// Constructor taking the parent object.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TriggerRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Returns an AUTOSAR referrable object from this collection by specifying the short name.
    /// </summary>
    /// <param name="shortName">The short name of the AUTOSAR referrable object to be searched in this
    /// collection.</param>
    /// <returns>The AUTOSAR referrable object that has the specified short name or null if no such
    /// object is in this collection.</returns>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Elements are searched in list order and the first non-null result wins, so a duplicate
        // short name in a later element is never returned; an empty collection yields null.
        foreach (IAutosarObject autosarObject in this as System.Collections.Generic.List<ITriggerRefConditional>)
        {
          IAutosarReferrableObject referrableObject = autosarObject[shortName];
          if (referrableObject != null)
          {
            return referrableObject;
          }
        }
        return null;
      }
    }

    /// <summary>
    /// Adds an object to the collection.
    /// </summary>
    /// <param name="item">The object to be added to the collection.</param>
    public void Add(ITriggerRefConditional item)
    {
      base.Add(item);
      // The parent is set after the base add, so an added element always points at this collection
      // as its parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the collection.
    /// </summary>
    /// <returns>The newly added ITriggerRefConditional object.</returns>
    public ITriggerRefConditional AddNew()
    {
      // The factory-created element goes through Add so it is parented like any added item.
      ITriggerRefConditional element = V4xxMain.Factory.CreateTriggerRefConditional();
      Add(element);
      return element;
    }

    /// <summary>
    /// Inserts an object into the collection.
    /// </summary>
    /// <param name="index">The index to be used for insertion.</param>
    /// <param name="item">The object to be inserted into the collection.</param>
    public void Insert(int index, ITriggerRefConditional item)
    {
      // The parent link is set only after the base insert has accepted the index.
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
