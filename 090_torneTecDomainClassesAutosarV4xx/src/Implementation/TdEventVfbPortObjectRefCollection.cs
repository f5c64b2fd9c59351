using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation 
{
  /// <summary>
  /// A typed collection of the references; each item it adds or inserts has this collection set as
  /// its parent.
  /// </summary>
  public class TdEventVfbPortObjectRefCollection : AutosarObjectCollection<ITdEventVfbPortObjectRef>, ITdEventVfbPortObjectRefCollection
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public TdEventVfbPortObjectRefCollection() : base () {
    }
    
    /// <summary>
    /// Constructor taking the owner.
    /// </summary>
    public TdEventVfbPortObjectRefCollection(IAutosarObjectBase parent) : base (parent) {
    }

    /// <summary>
    /// Adds a new item to the end of the collection.
    /// </summary>
    public new void Add(ITdEventVfbPortObjectRef item)
    {
      base.Add(item);
      // The parent is set only after the base add succeeds.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates, adds and returns a new item at the end of the collection.
    /// </summary>
    public ITdEventVfbPortObjectRef AddNew()
    {
      // The new reference has no target, and Dest keeps its default value until a target is set.
      ITdEventVfbPortObjectRef newItem = new TdEventVfbPortObjectRef();
      Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Inserts a new element into the collection.
    /// </summary>
    public new void Insert(int index, ITdEventVfbPortObjectRef item)
    {        
      base.Insert(index, item);
      // Inserted items get the same parent link as added ones.
      item.ParentElement = this;
    }

    void ISortableCollection.Sort()
    {
      // Sorting is available only through the ISortableCollection interface.
      base.Sort();
    }
  }
} 
