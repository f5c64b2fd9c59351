/*
 * Holds FlexrayClusterConditional items, makes the collection the parent of each item added or
 * inserted, and finds referrable objects by short name across all items.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class FlexrayClusterConditionalCollection : AutosarObjectCollection<IFlexrayClusterConditional>, IFlexrayClusterConditionalCollection
  {
    public FlexrayClusterConditionalCollection()
      : base()
    {
    }

    public FlexrayClusterConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Items are asked in order and the first non-null match is returned, so an earlier item
        // wins on duplicate names; an empty collection or no match yields null.
        foreach (IAutosarObject item in this)
        {
          IAutosarReferrableObject result = item[shortName];
          if (result != null) return result;
        }
        return null;
      }
    }

    public void Add(IFlexrayClusterConditional item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IFlexrayClusterConditional AddNew()
    {
      IFlexrayClusterConditional item = V4xxMain.Factory.CreateFlexrayClusterConditional();
      // Goes through Add so the new item also gets its parent set.
      Add(item);
      return item;
    }

    public void Insert(int index, IFlexrayClusterConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
