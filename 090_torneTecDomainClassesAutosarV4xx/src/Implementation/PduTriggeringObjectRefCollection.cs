using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region class PduTriggeringObjectRefCollection
  
  ///<summary>A class representing a collection of type: PduTriggeringObjectRefCollection</summary>
  public class PduTriggeringObjectRefCollection : AutosarObjectCollection<IPduTriggeringObjectRef>, IPduTriggeringObjectRefCollection, ISortableCollection
  {
    /// <summary>Default constructor</summary>
    public PduTriggeringObjectRefCollection() : base()
    {}
    
    /// <summary>Construtor associating the object with its parent</summary>
    public PduTriggeringObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {}
    
    /// <summary>Method associating collection member with collection</summary>
    public new void Add(IPduTriggeringObjectRef item)
    {
      // The parent is set after the base add, so a failing add leaves the item's parent untouched
      // and a null item throws before any state is changed.
      base.Add(item);
      item.ParentElement = this;
    }
    
    /// <summary>Method for creating and directly adding a new collection member</summary>
    public new IPduTriggeringObjectRef AddNew()
    {
      // A plain PduTriggeringObjectRef is created directly, so the new member starts with default
      // Dest and no blueprint value.
      IPduTriggeringObjectRef newElement = new PduTriggeringObjectRef();
      Add(newElement);
      return newElement;
    }
    
    /// <summary>Method associating collection member with collection</summary>
    public new void Insert(int index, IPduTriggeringObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    
    /// <summary>
    /// Explicit implementation, so sorting is only reachable through ISortableCollection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
  #endregion
}
