/*
 * Holds an ordered list of distinguished-partition references and makes the collection itself the
 * ParentElement of every item added or inserted through its typed methods. AddNew creates a
 * parentless reference and passes it through Add, so it is parented like any other item. Sorting
 * is exposed only through the ISortableCollection interface.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// An collection with BswDistinguishedPartitionObjectRefs
  /// </summary>
  public class BswDistinguishedPartitionObjectRefCollection : AutosarObjectCollection<IBswDistinguishedPartitionObjectRef>, IBswDistinguishedPartitionObjectRefCollection
  {
    #region Construction

    /// <overloads>Constructors</overloads>
    public BswDistinguishedPartitionObjectRefCollection()
    {
    }

    /// <summary>
    /// With parent element
    /// </summary>
    /// <param name="parent">Parent element</param>
    public BswDistinguishedPartitionObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region IAutosarObjectCollection<IBswDistinguishedPartitionObjectRef> Members

    /// <summary>
    /// Add an element to the container
    /// </summary>
    /// <param name="item">Element to add</param>
    public new void Add(IBswDistinguishedPartitionObjectRef item)
    {
      base.Add(item);
      // The parent is set after the base Add, so the item's parent is this collection and not the
      // collection's owner.
      item.ParentElement = this;
    }

    #endregion

    #region BswDistinguishedPartitionObjectRefCollection Members (Add)

    public IBswDistinguishedPartitionObjectRef AddNew()
    {
      // Made with the parameterless constructor, so it has no parent until Add sets one, and its
      // Dest starts at the enum's default value.
      IBswDistinguishedPartitionObjectRef element = new BswDistinguishedPartitionObjectRef();
      Add(element);
      return element;
    }

    #endregion

    #region IList<IBswDistinguishedPartitionObjectRef> Members

    public new void Insert(int index, IBswDistinguishedPartitionObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    #region ISortableCollection Members

    /// <summary>
    /// An explicit interface member, reachable only through an ISortableCollection reference; it
    /// hands the work to the base Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }

    #endregion
  }
}
