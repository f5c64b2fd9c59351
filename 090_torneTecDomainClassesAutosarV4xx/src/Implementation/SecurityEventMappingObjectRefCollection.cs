/*
 * Keeps an ordered list of security-event mapping references and makes itself the ParentElement of
 * each item added or inserted through these methods.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// SecurityEventMappingObjectRefCollection
  /// </summary>
  public class SecurityEventMappingObjectRefCollection : AutosarObjectCollection<ISecurityEventMappingObjectRef>, ISecurityEventMappingObjectRefCollection
  {
    public SecurityEventMappingObjectRefCollection()
    {
    }

    public SecurityEventMappingObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }



    public void Add(ISecurityEventMappingObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public new ISecurityEventMappingObjectRef AddNew()
    {
      // The new reference starts without a parent; passing it through Add parents it to this
      // collection.
      ISecurityEventMappingObjectRef item = new SecurityEventMappingObjectRef();
      Add(item);
      return item;
    }

    public void Insert(int index, ISecurityEventMappingObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// An explicit implementation, reachable only through ISortableCollection, that hands the work
    /// to the base sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  } // End of class SecurityEventMappingObjectRefCollection
}
