/*
 * Keeps routing-activation references in a typed collection whose Add and Insert set each item's
 * parent to the collection itself.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
  public class DoIpRoutingActivationObjectRefCollection :
    AutosarObjectCollection<IDoIpRoutingActivationObjectRef>,
    IDoIpRoutingActivationObjectRefCollection
  {
    public DoIpRoutingActivationObjectRefCollection()
    {
    }

    public DoIpRoutingActivationObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public new void Add(IDoIpRoutingActivationObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IDoIpRoutingActivationObjectRef AddNew()
    {
      // Creates an empty reference and attaches it through Add, so its parent is set before it is
      // returned for the caller to fill in.
      IDoIpRoutingActivationObjectRef childElement = new DoIpRoutingActivationObjectRef();
      Add(childElement);
      return childElement;
    }

    public new void Insert(int index, IDoIpRoutingActivationObjectRef item)
    {
      // The base call runs first, so the index rules of the base collection apply before the
      // parent is set.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts all elements of this collection. 
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
