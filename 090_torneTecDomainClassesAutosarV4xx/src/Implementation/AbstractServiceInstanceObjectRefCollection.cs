namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Collection class for <see cref="IAbstractServiceInstanceObjectRef"/> objects.
  /// </summary>
  public class AbstractServiceInstanceObjectRefCollection : AutosarObjectCollection<IAbstractServiceInstanceObjectRef>, IAbstractServiceInstanceObjectRefCollection
  {
    #region Constructors

    /// <summary>
    /// Construction without initialization.
    /// </summary>
    public AbstractServiceInstanceObjectRefCollection()
    {
    }

    /// <summary>
    /// Construction and initialization of <see cref="IAutosarObjectBase.ParentElement"/>.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public AbstractServiceInstanceObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Adds an object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <param name="item">The object to be added.</param>
    public new void Add(IAbstractServiceInstanceObjectRef item)
    {
      // The base add runs first, then this collection becomes the item's parent.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <returns>The new object.</returns>
    public IAbstractServiceInstanceObjectRef AddNew()
    {
      // Created directly, not through the factory, and then passed to Add so its parent is set.
      var newItem = new AbstractServiceInstanceObjectRef();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Inserts an object to this collection at the given position and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <param name="index">The index where to insert the object.</param>
    /// <param name="item">The object to be inserted.</param>
    public new void Insert(int index, IAbstractServiceInstanceObjectRef item)
    {
      // Same order as Add: insert first, then assign the parent.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    #region static ISortableCollection

    /// <summary>
    /// Forwards to the collection's own Sort for callers that only know ISortableCollection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }

    #endregion
  }
}
