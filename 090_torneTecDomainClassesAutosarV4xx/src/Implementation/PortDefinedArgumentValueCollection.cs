using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Typed collection of argument values that sets itself as the parent of each item it adds or
  /// inserts.
  /// </summary>
  public class PortDefinedArgumentValueCollection : AutosarObjectCollection<IPortDefinedArgumentValue>, IPortDefinedArgumentValueCollection
  {
    /// <summary>
    /// Constructor
    /// </summary>
    public PortDefinedArgumentValueCollection()
    {
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public PortDefinedArgumentValueCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Indexer to get an IAutosarObject by its ShortName
    /// </summary>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject referrable;
        // Items are searched in order and the first non-null match wins, so for duplicate short
        // names the earliest item is returned.
        foreach (IPortDefinedArgumentValue tmpPortDefinedArgumentValue in this)
        {
          referrable = tmpPortDefinedArgumentValue[shortName];
          if (referrable != null)
            return referrable;
        }
        return null;
      }
    }


    /// <summary>
    /// Adds an item to the collection.
    /// </summary>
    /// <param name="item">The new item to be added to this collection.</param> 
    public void Add(IPortDefinedArgumentValue item)
    {
      base.Add(item);
      // The item is added before its parent is set; a null item fails here after base.Add has
      // already run.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new item to the collection.
    /// </summary>
    /// <returns>The created item.</returns> 
    public IPortDefinedArgumentValue AddNew()
    {
      // The factory object is created without a parent, and Add then makes this collection its
      // parent.
      var newObject = V4xxMain.Factory.CreatePortDefinedArgumentValue();
      Add(newObject);
      return newObject;
    }

    /// <summary>
    /// Inserts an item into the collection at the given index.
    /// </summary>
    /// <param name="index">The index at which the new item should be inserted.</param>
    /// <param name="item">The new item to be inserted into this collection.</param>
    public void Insert(int index, IPortDefinedArgumentValue item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
