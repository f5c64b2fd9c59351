namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Linq;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// Collection class for <see cref="IAbstractRequiredPortPrototype_RequiredComSpec"/> objects.
  /// </summary>
  public class AbstractRequiredPortPrototype_RequiredComSpecsCollection : AutosarObjectCollection<IAbstractRequiredPortPrototype_RequiredComSpec>, IAbstractRequiredPortPrototype_RequiredComSpecsCollection
  {
    #region Constructors

    /// <summary>
    /// Construction without initialization.
    /// </summary>
    public AbstractRequiredPortPrototype_RequiredComSpecsCollection()
    {
    }

    /// <summary>
    /// Construction and initialization of <see cref="IAutosarObjectBase.ParentElement"/>.
    /// </summary>
    /// <param name="parent">The parent object.</param>
    public AbstractRequiredPortPrototype_RequiredComSpecsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Indexer based on short name.
    /// </summary>
    /// <param name="shortName">The short name of the item to get.</param>
    /// <returns>The found item or <c>null.</c> if no such element exists.</returns>
    public IAutosarReferrableObject this[string shortName]
    {
      // The search goes into each item's own short-name lookup, not only the items themselves; the
      // first non-null hit in collection order wins, and an empty collection yields null.
      get
      {
        foreach (var item in this)
        {
          var foundItem = item[shortName];
          if (foundItem != null)
            return foundItem;
        }

        return null;
      }
    }

    /// <summary>
    /// Creates a subcollection with all items from this collection that are of type <typeparamref name="TSub"/>.
    /// </summary>
    /// <remarks>The items of the subcollection will also be contained in this collection, so changes in this collection will influence the subcollection, speciallly when an item is added or removed.</remarks>
    /// <returns>The subcollection.</returns>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IAbstractRequiredPortPrototype_RequiredComSpec
    {
      // The subcollection wraps this collection rather than copying it, so later adds and removes
      // here show up in it.
      return new AutosarObjectChoiceSubcollection<TSub, IAbstractRequiredPortPrototype_RequiredComSpec>(this);
    }

    /// <summary>
    /// Adds an object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <param name="item">The object to be added.</param>
    public new void Add(IAbstractRequiredPortPrototype_RequiredComSpec item)
    {
      // The parent is set after the base add, so the item already sits in the list when its parent
      // link changes.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <typeparam name="TT">The type of object to be added.</typeparam>
    /// <returns>The new object.</returns>
    public TT AddNew<TT>() where TT : class, IAbstractRequiredPortPrototype_RequiredComSpec
    {
      // The factory picks the concrete type from TT; the item then goes through Add, so its parent
      // is set like any other added item.
      var newItem = V4xxMain.Factory.CreateInstanceOf<TT>(null);
      this.Add(newItem);
      return (TT)newItem;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <returns>The new object.</returns>
    public IClientComSpec AddNewClientComSpec()
    {
      // Each AddNew method creates its item through the factory and hands it to Add, so every new
      // item gets this collection as its parent.
      var newItem = V4xxMain.Factory.CreateClientComSpec();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <returns>The new object.</returns>
    public IModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec()
    {
      var newItem = V4xxMain.Factory.CreateModeSwitchReceiverComSpec();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <returns>The new object.</returns>
    public INonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec()
    {
      var newItem = V4xxMain.Factory.CreateNonqueuedReceiverComSpec();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <returns>The new object.</returns>
    public INvRequireComSpec AddNewNvRequireComSpec()
    {
      var newItem = V4xxMain.Factory.CreateNvRequireComSpec();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <returns>The new object.</returns>
    public IParameterRequireComSpec AddNewParameterRequireComSpec()
    {
      var newItem = V4xxMain.Factory.CreateParameterRequireComSpec();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <returns>The new object.</returns>
    public IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec()
    {
      var newItem = V4xxMain.Factory.CreatePersistencyDataRequiredComSpec();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <returns>The new object.</returns>
    public IPersistencyFileRequiredComSpec AddNewPersistencyFileRequiredComSpec()
    {
      var newItem = V4xxMain.Factory.CreatePersistencyFileRequiredComSpec();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Adds a new object to the end of this collection and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <returns>The new object.</returns>
    public IQueuedReceiverComSpec AddNewQueuedReceiverComSpec()
    {
      var newItem = V4xxMain.Factory.CreateQueuedReceiverComSpec();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Inserts an object to this collection at the given position and initializes <see cref="IAutosarObjectBase.ParentElement"/> of the inserted object (if not <c>null</c>).
    /// </summary>
    /// <param name="index">The index where to insert the object.</param>
    /// <param name="item">The object to be inserted.</param>
    public new void Insert(int index, IAbstractRequiredPortPrototype_RequiredComSpec item)
    {
      // As in Add, the base insert runs first and the parent is assigned afterwards; index follows
      // the base collection's range rules.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    #region static ISortableCollection

    /// <summary>
    /// The explicit interface member forwards to the collection's own Sort, so callers that only
    /// know ISortableCollection can reorder items.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }

    #endregion
  }
}
