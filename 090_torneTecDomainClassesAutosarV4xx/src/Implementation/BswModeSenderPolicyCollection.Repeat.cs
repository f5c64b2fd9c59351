namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  #region BswModeSenderPolicyCollection

  /// <summary>
  /// Represents an AUTOSAR BswModeSenderPolicy collection.
  /// </summary>
  public class BswModeSenderPolicyCollection : AutosarObjectCollection<IBswModeSenderPolicy>, IBswModeSenderPolicyCollection
  {
    #region Methods

    /// <summary>
    /// Initializes a new instance of the <see cref="T:BswModeSenderPolicyCollection"/>.
    /// </summary>
    public BswModeSenderPolicyCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:BswModeSenderPolicyCollection"/>.
    /// </summary>
    /// <param name="parent"> The parent of the new collection.</param>
    public BswModeSenderPolicyCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        : base(parent)
    {
    }

    /// <summary>
    /// Add an item to the collection.
    /// </summary>
    /// <param name="item"> Item to add.</param>
    public void Add(IBswModeSenderPolicy item)
    {
      base.Add(item);
      // The parent is set after the base add, so an item rejected by the base collection is never
      // re-parented to this collection.
      item.ParentElement = this;
    }

    /// <summary>
    /// Create a new item and add it to the collection.
    /// </summary>
    /// <returns> The new item.</returns>
    public IBswModeSenderPolicy AddNew()
    {
      IBswModeSenderPolicy item = V4xxMain.Factory.CreateBswModeSenderPolicy();
      // Goes through this class's Add so the new item gets its parent set like any added item.
      Add(item);
      return item;
    }

    /// <summary>
    /// Inserts the item at the specified index in the collection.
    /// </summary>
    /// <param name="index"> Index at which item should be inserted.</param>
    /// <param name="item"> Item to insert.</param>
    public void Insert(int index, IBswModeSenderPolicy item)
    {
      base.Insert(index, item);
      // Same ordering as Add: the parent is assigned only once the base insert has succeeded.
      item.ParentElement = this;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Returns an <see cref="T:torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject"/> from the collection searched by the specified name.
    /// </summary>
    /// <remarks> Returns null if no element with the given short name can be found.</remarks>
    public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        foreach (IBswModeSenderPolicy item in this)
        {
          // Each policy is searched in turn by short name; the first non-null hit wins, so with
          // duplicate names the earlier item in list order is returned.
          torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject r = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)item)[shortName];
          if (r != null)
            return r;
        }

        // Null, not an exception, when no item matches or the collection is empty.
        return null;
      }
    }
    #endregion
  }
  #endregion
}
