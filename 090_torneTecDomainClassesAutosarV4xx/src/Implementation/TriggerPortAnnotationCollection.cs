using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents the collection of TriggerPortAnnotation objects.
  /// </summary>
  public class TriggerPortAnnotationCollection : AutosarObjectCollection<ITriggerPortAnnotation>,
    ITriggerPortAnnotationCollection
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public TriggerPortAnnotationCollection()
    {
    }

    /// <summary>
    /// Constructor taking the parent object.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TriggerPortAnnotationCollection(IAutosarObjectBase parent) : base(parent)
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
        // Each element is asked in list order and the first non-null hit wins, so with duplicate
        // short names across elements the earlier element shadows the later ones; an empty
        // collection yields null.
        foreach (IAutosarObject autosarObject in this as System.Collections.Generic.List<ITriggerPortAnnotation>)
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
    public void Add(ITriggerPortAnnotation item)
    {
      base.Add(item);
      // The parent is set after the base add, so the item's parent always points at this
      // collection rather than at the collection's own parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the collection.
    /// </summary>
    /// <returns>The newly added ITriggerPortAnnotation object.</returns>
    public ITriggerPortAnnotation AddNew()
    {
      // The new element is created through the factory and then goes through Add, so it gets the
      // same parent wiring as any added item.
      ITriggerPortAnnotation element = V4xxMain.Factory.CreateTriggerPortAnnotation();
      Add(element);
      return element;
    }

    /// <summary>
    /// Inserts an object into the collection.
    /// </summary>
    /// <param name="index">The index to be used for insertion.</param>
    /// <param name="item">The object to be inserted into the collection.</param>
    public void Insert(int index, ITriggerPortAnnotation item)
    {
      // As with Add, the parent link is set after the base insert, so an index the base rejects
      // leaves the item's parent unchanged.
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
