namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// Implementation of type BswQueuedDataReceptionPolicyCollection
  /// </summary>
  public class BswQueuedDataReceptionPolicyCollection : Foundation.Implementation.AutosarObjectCollection<IBswQueuedDataReceptionPolicy>, IBswQueuedDataReceptionPolicyCollection
  {
    #region Constructors
    /// <summary>
    /// Constructor with no argument.
    /// </summary>
    public BswQueuedDataReceptionPolicyCollection()
      : base()
    {
    }

    /// <summary>
    /// Constructor with parent parameter.
    /// </summary>
    public BswQueuedDataReceptionPolicyCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion Constructors

    #region this[string shortName]
    /// <summary>
    /// Indexer to access a collection item by its short name.
    /// </summary>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject item;

        // The first item whose variation point holds the name wins; items that have none are
        // passed over.
        foreach (IAutosarObject child in this)
        {
          item = child[shortName];
          if (item != null)
          {
            return item;
          }
        }

        return null;
      }
    }
    #endregion this[string shortName]

    #region Add
    /// <summary>
    /// Adds the given item to the collection.
    /// </summary>
    public new void Add(IBswQueuedDataReceptionPolicy item)
    {
      // Base insertion comes first, then this collection becomes the item's parent.
      base.Add(item);
      item.ParentElement = this;
    }
    #endregion Add

    #region AddNew
    /// <summary>
    /// Factory method to return an object instance and add it to the collection.
    /// </summary>
    public IBswQueuedDataReceptionPolicy AddNew()
    {
      IBswQueuedDataReceptionPolicy item;
      // The new item is added at the end and returned already parented.
      item = V4xxMain.Factory.CreateBswQueuedDataReceptionPolicy();
      this.Add(item);
      return item;
    }
    #endregion AddNew

    #region Insert
    /// <summary>
    /// Inserts the given item into the collection at the given position.
    /// </summary>
    public new void Insert(int index, IBswQueuedDataReceptionPolicy item)
    {
      // An invalid index throws in the base call before the item is parented.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion Insert
  }
}
