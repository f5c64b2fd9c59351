/*
 * A list of grant references whose Add and Insert make the collection the parent of each item it
 * receives.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class GrantObjectRefCollection: AutosarObjectCollection<IGrantObjectRef>, IGrantObjectRefCollection
  {
    public GrantObjectRefCollection ()
    {
    }

    public GrantObjectRefCollection (IAutosarObjectBase parent)
      : base(parent)
    {
    }

    public void Add(IGrantObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IGrantObjectRef AddNew()
    {
      // Created without a parent; the Add call below sets ParentElement to this collection.
      IGrantObjectRef result = new GrantObjectRef();
      Add(result);
      return result;
    }

    public void Insert(int index, IGrantObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Explicit interface implementation, so sorting is reachable only through an
    /// ISortableCollection reference.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
