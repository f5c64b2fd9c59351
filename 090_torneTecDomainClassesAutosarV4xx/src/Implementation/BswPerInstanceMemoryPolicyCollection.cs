namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// Implementation of type BswPerInstanceMemoryPolicyCollection
  /// </summary>
  public class BswPerInstanceMemoryPolicyCollection : Foundation.Implementation.AutosarObjectCollection<IBswPerInstanceMemoryPolicy>, IBswPerInstanceMemoryPolicyCollection
  {
    #region Constructors
    /// <summary>
    /// Constructor with no argument.
    /// </summary>
    public BswPerInstanceMemoryPolicyCollection()
      : base()
    {
    }

    /// <summary>
    /// Constructor with parent parameter.
    /// </summary>
    public BswPerInstanceMemoryPolicyCollection(IAutosarObjectBase parent)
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

        // Returns the first match in collection order. Items that have no variation point add
        // nothing to the search.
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
    public new void Add(IBswPerInstanceMemoryPolicy item)
    {
      // Parenting happens after insertion; a null item reaches the base collection before the
      // ParentElement line is run.
      base.Add(item);
      // The parent becomes the collection itself, not the element that owns the collection.
      item.ParentElement = this;
    }
    #endregion Add

    #region AddNew
    /// <summary>
    /// Factory method to return an object instance and add it to the collection.
    /// </summary>
    public IBswPerInstanceMemoryPolicy AddNew()
    {
      IBswPerInstanceMemoryPolicy item;
      // The factory creates the item unparented, and Add then sets this collection as its parent.
      item = V4xxMain.Factory.CreateBswPerInstanceMemoryPolicy();
      this.Add(item);
      return item;
    }
    #endregion AddNew

    #region Insert
    /// <summary>
    /// Inserts the given item into the collection at the given position.
    /// </summary>
    public new void Insert(int index, IBswPerInstanceMemoryPolicy item)
    {
      // An out-of-range index fails in the base call before the parent is set, so the item is not
      // re-parented.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion Insert
  }
}
