/*
 * Holds an ordered list of entry relationships and makes the collection the ParentElement of every
 * item added or inserted through its typed methods. AddNew gets a new relationship from the
 * factory and parents it through Add.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// An collection with BswEntryRelationships
  /// </summary>
  public class BswEntryRelationshipCollection : AutosarObjectCollection<IBswEntryRelationship>, IBswEntryRelationshipCollection
  {
    #region Construction

    /// <overloads>Constructors</overloads>
    public BswEntryRelationshipCollection()
    {
    }

    /// <summary>
    /// With parent element
    /// </summary>
    /// <param name="parent">Parent element</param>
    public BswEntryRelationshipCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region IAutosarObjectCollection<IBswEntryRelationship> Members

    /// <summary>
    /// Add an element to the container
    /// </summary>
    /// <param name="item">Element to add</param>
    public new void Add(IBswEntryRelationship item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    #endregion

    #region BswEntryRelationshipCollection Members (Add)

    public IBswEntryRelationship AddNew()
    {
      // Created through the factory rather than a constructor; the Add call that follows then
      // gives it this collection as parent.
      IBswEntryRelationship element = V4xxMain.Factory.CreateBswEntryRelationship();
      Add(element);
      return element;
    }

    #endregion

    #region IList<IBswEntryRelationship> Members

    public new void Insert(int index, IBswEntryRelationship item)
    {
      base.Insert(index, item);
      // Insert parents the item the same way Add does, so an item placed at a given index gets its
      // parent set too.
      item.ParentElement = this;
    }

    #endregion
  }
}
