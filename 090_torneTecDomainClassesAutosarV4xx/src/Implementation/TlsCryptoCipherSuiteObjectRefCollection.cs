namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Represents a collection of elements of type ITlsCryptoCipherSuiteObjectRef.
  /// </summary>
  public class TlsCryptoCipherSuiteObjectRefCollection : AutosarObjectCollection<ITlsCryptoCipherSuiteObjectRef>, ITlsCryptoCipherSuiteObjectRefCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TlsCryptoCipherSuiteObjectRefCollection" /> class.
    /// </summary>
    public TlsCryptoCipherSuiteObjectRefCollection()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TlsCryptoCipherSuiteObjectRefCollection" /> class.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public TlsCryptoCipherSuiteObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Adds an item to the end of the list.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Add(ITlsCryptoCipherSuiteObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new item to the end of the list.
    /// </summary>
    /// <returns>The added item.</returns>
    public ITlsCryptoCipherSuiteObjectRef AddNew()
    {
      // References are created directly, not through the factory, and start with no target.
      ITlsCryptoCipherSuiteObjectRef item = new TlsCryptoCipherSuiteObjectRef();
      this.Add(item);
      return item;
    }

    /// <summary>
    /// Inserts an item at a given position into the list.
    /// </summary>
    /// <param name="index">The position of the item to be inserted.</param>
    /// <param name="item">The item.</param>
    public void Insert(int index, ITlsCryptoCipherSuiteObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the children that fulfill a certain criterion.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
