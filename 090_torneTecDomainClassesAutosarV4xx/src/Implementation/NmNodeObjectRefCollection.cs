namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using global::System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Represents a collection of <see cref="INmNodeObjectRef"/>.
  /// </summary>
  public class NmNodeObjectRefCollection: AutosarObjectCollection<INmNodeObjectRef>, INmNodeObjectRefCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="NmNodeObjectRefCollection"/> class.
    /// </summary>
    public NmNodeObjectRefCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NmNodeObjectRefCollection"/> class with a parent.
    /// </summary>
    /// <param name="parent">The parent of the collection.</param>
    public NmNodeObjectRefCollection(IAutosarObjectBase parent): base(parent)
    {
    }

    /// <summary>
    /// Adds the specified object to the collection.
    /// </summary>
    /// <param name="item">The object to add.</param>
    public void Add(INmNodeObjectRef item)
    {
      // The base add comes first so the item is in the list before it is reparented; a null item
      // fails on the parent assignment after the base call has already run.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the collection.
    /// </summary>
    /// <returns>The new object.</returns>
    public INmNodeObjectRef AddNew()
    {
      INmNodeObjectRef item = new NmNodeObjectRef();
      this.Add(item);
      return item;
    }

    /// <summary>
    /// Inserts a new object to the list at the given position.
    /// </summary>
    /// <param name="index">The zero-based position at which the given object is to be inserted.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert(int index, INmNodeObjectRef item)
    {
      // Like Add, inserting also makes this collection the item's parent, so items reached by
      // either path report the same owner.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the elements in the sortable collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // The explicit interface member forwards to the public Sort, so callers holding only the
      // sortable interface get the same ordering.
      this.Sort();
    }
  }
}
