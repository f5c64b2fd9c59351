/*
 * Holds the mixed-content items of a limit. Add and Insert store the item through the base
 * collection and then set the item's ParentElement to this collection. Each typed AddNew method
 * creates one item and passes it to Add, so new items get their parent there. GetSubcollection
 * returns a new subcollection object over this collection, typed by TSub, on each call.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class Limit_MixedContentItemsCollection:AutosarObjectCollection<ILimit_MixedContentItem>, 
    ILimit_MixedContentItemsCollection
  {
    public Limit_MixedContentItemsCollection()
    {}
    public Limit_MixedContentItemsCollection(IAutosarObjectBase parent):
      base(parent)
    {}

    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILimit_MixedContentItem
    {
      return new AutosarObjectChoiceSubcollection<TSub, ILimit_MixedContentItem>(this);
    }
public new void Add(ILimit_MixedContentItem item)
{
  base.Add(item);
  item.ParentElement = this;
}
public new TT AddNew<TT>() where TT : class, ILimit_MixedContentItem
{
  // The factory gets no parent here; Add sets the parent right after.
  TT item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
  Add(item);
  return item;
}
public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
{
  ISwSystemconstSyscStringObjectRef item = new SwSystemconstSyscStringObjectRef();
  Add(item);
  return item;
}
public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
{
  ISwSystemconstSyscObjectRef item = new SwSystemconstSyscObjectRef();
  Add(item);
  return item;
}
public IStringObject AddNewStringObject()
{
  IStringObject item = V4xxMain.Factory.CreateStringObject();
  Add(item);
  return item;
}
public new void Insert(int index, ILimit_MixedContentItem item)
{
  base.Insert(index, item);
  item.ParentElement = this;
}
  }
}
