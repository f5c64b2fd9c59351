namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// The implementation of class 'IPduPortObjectRefCollection'.
  /// </summary>
  public class IPduPortObjectRefCollection : AutosarObjectCollection<IIPduPortObjectRef>, IIPduPortObjectRefCollection
  {
#region Constructors

    /// <summary>
    /// The default constructor.
    /// </summary>
    public IPduPortObjectRefCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="IPduPortObjectRefCollection"/> class with a parent element.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public IPduPortObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

#endregion

#region Methods

    /// <summary>
    /// Adds a new 'IPduPortObjectRef' element to the collection.
    /// </summary>
    /// <param name="item">The element to add.</param>
    new public void Add(IIPduPortObjectRef item)
    {
      // The base call runs first, so ParentElement is set only on an item the collection accepted;
      // a null item fails before the parent is assigned.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new 'IPduPortObjectRef' element to the collection.
    /// </summary>
    /// <returns>returns the newly created IIPduPortObjectRef object which was added to the collection</returns>
    public IIPduPortObjectRef AddNew()
    {
      // The concrete type is built directly here rather than through the factory, so factory
      // overrides do not apply to items made by AddNew.
      IIPduPortObjectRef item = new IPduPortObjectRef();
      Add(item);
      return item;
    }
    
    /// <summary>
    /// Inserts a new 'IPduPortObjectRef' element to the collection.
    /// </summary>
    /// <param name="index">The zero-based index.</param>
    /// <param name="item">The element to add.</param>
    new public void Insert(int index, IIPduPortObjectRef item)
    {
      // Index range checks happen in the base call; on an invalid index the item keeps its old
      // parent.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Forces a sorting of the collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Explicit implementation: Sort is reachable only through an ISortableCollection reference,
      // and it orders items in place.
      base.Sort();
    }

#endregion
  }
}
