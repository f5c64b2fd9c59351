/*
 * Holds an ordered list of machine-design references. Each reference added or inserted through
 * these methods gets its ParentElement set to this list, so it can reach the collection that owns
 * it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class MachineDesignObjectRefCollection
    : AutosarObjectCollection<IMachineDesignObjectRef>, IMachineDesignObjectRefCollection
  {
    public MachineDesignObjectRefCollection()
    {
    }

    public MachineDesignObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    public void Add(IMachineDesignObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    public IMachineDesignObjectRef AddNew()
    {
      var newItem = new MachineDesignObjectRef();
      Add(newItem);
      return newItem;
    }
    public void Insert(int index, IMachineDesignObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Sort can be called only through an ISortableCollection reference, because it is an explicit
    /// interface member.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
