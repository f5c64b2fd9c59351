namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using Foundation;
  using Foundation.Implementation;


  /// <summary>
  /// Provides a typed collection for storing elements of type SwcToSwcSignal.
  /// </summary>
  public class SwcToSwcSignalCollection : AutosarObjectCollection<ISwcToSwcSignal>, ISwcToSwcSignalCollection
  {
    #region Constructor(s)

    /// <summary>
    /// Initializes a new instance of the <see cref="SwcToSwcSignalCollection"/> class.
    /// </summary>
    public SwcToSwcSignalCollection()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwcToSwcSignalCollection"/> class.
    /// </summary>
    /// <param name="parent">The parent object, to which this object is attached.</param>
    public SwcToSwcSignalCollection(IAutosarObjectBase parent)
            : base(parent)
    { }
    #endregion

    #region Methods

    /// <summary>
    /// Adds the specified item to the collection and sets its parent object.
    /// </summary>
    /// <param name="item">The item to be added.</param>
    public new void Add(ISwcToSwcSignal item)
    {
      // Stored first, then re-parented to this collection. If base.Add throws, the item keeps its
      // old parent.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new item to the collection and sets its parent object.
    /// </summary>
    /// <returns>newly created item</returns>
    public ISwcToSwcSignal AddNew()
    {
      // The concrete type is chosen by V4xxMain.Factory, so AddNew follows whatever that factory
      // creates.
      ISwcToSwcSignal item = V4xxMain.Factory.CreateSwcToSwcSignal();
      Add(item);
      return item;
    }

    /// <summary>
    /// Inserts the specified item to the collection at the specified index and sets its parent object.
    /// </summary>
    /// <param name="index">The zero-based index at which the item should be inserted.</param>
    /// <param name="item">The item to be inserted.</param>
    public new void Insert(int index, ISwcToSwcSignal item)
    {
      // The index is checked by base.Insert before the parent is set, so a bad index leaves the
      // item unchanged.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
