/*
 * Keeps an ordered list of references to socket-connection PDU identifiers and makes each
 * reference that is added or inserted point back to the list as its parent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of the collection of ISoConIPduIdentifierObjectRefCollection
  /// </summary>
  public class SoConIPduIdentifierObjectRefCollection : AutosarObjectCollection<ISoConIPduIdentifierObjectRef>, ISoConIPduIdentifierObjectRefCollection
  {
    public SoConIPduIdentifierObjectRefCollection()
    {
    }

    public SoConIPduIdentifierObjectRefCollection(IAutosarObjectBase parent) : 
            base(parent)
    {
    }

    #region Methods

    public void Add(ISoConIPduIdentifierObjectRef item)
    {
      // The parent link is set after the base add, so the item ends up pointing to this
      // collection.
      base.Add(item);
      ((IAutosarObject)item).ParentElement = this;
    }

    public ISoConIPduIdentifierObjectRef AddNew()
    {
      // The reference is built with the parameterless constructor, so its parent comes only from
      // Add, and Dest starts at its default until a target is assigned.
      var item = new SoConIPduIdentifierObjectRef();
      Add(item);
      return item;
    }

    public void Insert(int index, ISoConIPduIdentifierObjectRef item)
    {
      base.Insert(index, item);
      ((IAutosarObject)item).ParentElement = this;
    }

    /// <summary>
    /// Sorts the collection in alphabetical order by ShortName.
    /// </summary>
    void ISortableCollection.Sort()
    {
      Sort();
    }

    #endregion
  }
}
