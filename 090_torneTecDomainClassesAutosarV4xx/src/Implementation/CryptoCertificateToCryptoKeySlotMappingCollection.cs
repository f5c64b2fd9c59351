namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// This is a <c><b>collection class</b></c>.
  /// </summary>
  public class CryptoCertificateToCryptoKeySlotMappingCollection : AutosarObjectCollection<ICryptoCertificateToCryptoKeySlotMapping>, ICryptoCertificateToCryptoKeySlotMappingCollection
  {
    #region Constructors

    /// <summary>
    /// Creates a new collection without a parent.
    /// </summary>
    public CryptoCertificateToCryptoKeySlotMappingCollection()
    {
    }

    /// <summary>
    /// Creates a new collection aggregated by the given parent.
    /// </summary>
    public CryptoCertificateToCryptoKeySlotMappingCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion // Constructors

    #region Collection methods

    /// <summary>
    /// Adds an object to this collection and set its parent.
    /// </summary>
    public new void Add(ICryptoCertificateToCryptoKeySlotMapping item)
    {
      // The parent is set to this collection, not to the object owning the collection.
      base.Add(item);
      (item as IAutosarObjectBase).ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to this collection and sets its parent.
    /// </summary>
    public ICryptoCertificateToCryptoKeySlotMapping AddNew()
    {
      // Created through the factory so that the item gets the concrete type the factory picks,
      // then added through Add so its parent is set.
      ICryptoCertificateToCryptoKeySlotMapping item = V4xxMain.Factory.CreateCryptoCertificateToCryptoKeySlotMapping();
      this.Add(item);
      return item;
    }

    /// <summary>
    /// Inserts an object to this collection and sets its parent.
    /// </summary>
    public new void Insert(int index, ICryptoCertificateToCryptoKeySlotMapping item)
    {
      // As with Add, the parent is assigned after insertion; the base call throws for an index
      // outside the range 0 to Count.
      base.Insert(index, item);
      (item as IAutosarObjectBase).ParentElement = this;
    }

    #endregion // Collection methods
  }
}
