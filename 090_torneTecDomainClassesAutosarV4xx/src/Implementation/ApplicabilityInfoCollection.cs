namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Sequence of subordinated ApplicabilityInfos.</summary>
  /// <remarks>This object class represents an identifiable imposition time definition consisting of conditional expressions.</remarks>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("conAFrame", "2025-B")]
  public partial class ApplicabilityInfoCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IApplicabilityInfo>, IApplicabilityInfoCollection
  {
    /// <summary>
    /// Constructor for class ApplicabilityInfoCollection.
    /// </summary>
    public ApplicabilityInfoCollection()
    {
    }
    /// <summary>
    /// Constructor for class ApplicabilityInfoCollection.
    /// </summary>
    /// <param name="parent">
    /// Parent for this object instance.
    /// </param>
    public ApplicabilityInfoCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }
    /// <summary>
    /// Gets the first object within that collection with the given short name.
    /// </summary>
    /// <param name="shortName">
    /// The short name to look for.
    /// </param>
    /// <remarks>
    /// Returns <span class="keyword">null</span> if there is no object with the given short name.
    /// </remarks>
    public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Children are searched in collection order, and the first hit wins; an empty collection
        // or no match anywhere yields null.
        foreach (IApplicabilityInfo item in this)
        {
          // The lookup is delegated to each item's own indexer, so a match can come from any depth
          // below the item, not only from the item itself.
          torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result = item[shortName];
          if ((result != null))
          {
            return result;
          }
        }
        return null;
      }
    }
    /// <summary>Adds an object to the current <see cref="ApplicabilityInfoCollection"/>.</summary>
    /// <param name="item">
    /// The object to be added.
    /// </param>
    public void Add(IApplicabilityInfo item)
    {
      // The base add runs before the parent is set; if it throws, the item keeps its previous
      // parent.
      base.Add(item);
      // Ownership follows the last collection the item was added to or inserted into; nothing here
      // detaches it from an earlier parent.
      item.ParentElement = this;
    }
    /// <summary>Creates a new object of type <see cref="IApplicabilityInfo"/> and adds it to the current <see cref="ApplicabilityInfoCollection"/>.</summary>
    /// <returns>
    /// The newly created object.
    /// </returns>
    public IApplicabilityInfo AddNew()
    {
      // The created object gets its parent only through Add on the next line.
      IApplicabilityInfo retVal = V4xxMain.Factory.CreateApplicabilityInfo();
      this.Add(retVal);
      return retVal;
    }
    /// <summary>Inserts an existing <see cref="IApplicabilityInfo"/> into the <see cref="ApplicabilityInfoCollection"/> at the specified index.</summary>
    /// <param name="index">
    /// The zero-based index at which the given object is to be inserted.
    /// </param>
    /// <param name="item">
    /// The object of type <see cref="IApplicabilityInfo"/> to insert.
    /// </param>
    /// <remarks>This method can be used to move the object <paramref name="item"/> to the specified position.</remarks>
    public void Insert(int index, IApplicabilityInfo item)
    {
      // The parent is reassigned after insertion, which also covers moving an item that already
      // belongs here.
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
