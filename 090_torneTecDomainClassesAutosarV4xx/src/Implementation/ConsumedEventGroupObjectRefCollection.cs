/*
 * Ordered collection of consumed event group references that sets each item's ParentElement to
 * itself when the item arrives through Add, Insert or AddNew.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class ConsumedEventGroupObjectRefCollection : AutosarObjectCollection<IConsumedEventGroupObjectRef>, IConsumedEventGroupObjectRefCollection
  {
    public ConsumedEventGroupObjectRefCollection() 
    {}

    public ConsumedEventGroupObjectRefCollection(IAutosarObjectBase parent) 
      : base(parent)
    {}
    

    

    public new void Add(IConsumedEventGroupObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    
    /// <summary>
    /// The reference is constructed directly rather than through the factory and appended through
    /// the local Add, so its parent is set before it is returned.
    /// </summary>
    public IConsumedEventGroupObjectRef AddNew() 
    {
      IConsumedEventGroupObjectRef item = new ConsumedEventGroupObjectRef();
      
      Add(item);
      
      return item;
    }

    public new void Insert(int index, IConsumedEventGroupObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
