/*
 * Keeps a list of IMultidimensionalTime items and makes the collection itself the ParentElement of
 * each item placed through this class's Add, AddNew or Insert. AddNew builds an item with the V4xx
 * factory and sends it through Add, so the new item gets the same parent link.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class MultidimensionalTimeCollection : AutosarObjectCollection<IMultidimensionalTime>, IMultidimensionalTimeCollection
  {
    public MultidimensionalTimeCollection()
      : base()
    {
    }

    public MultidimensionalTimeCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public new void Add(IMultidimensionalTime item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public new IMultidimensionalTime AddNew()
    {
      IMultidimensionalTime item = V4xxMain.Factory.CreateMultidimensionalTime();
      Add(item);
      return item;
    }

    public new void Insert(int index, IMultidimensionalTime item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
