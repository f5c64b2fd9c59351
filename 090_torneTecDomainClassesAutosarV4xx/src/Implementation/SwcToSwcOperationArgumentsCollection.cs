namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using Foundation;
  using Foundation.Implementation;


  /// <summary>
  /// Provides a typed collection for storing elements of type SwcToSwcOperationArguments.
  /// </summary>
  public class SwcToSwcOperationArgumentsCollection : AutosarObjectCollection<ISwcToSwcOperationArguments>, ISwcToSwcOperationArgumentsCollection
  {
    #region Constructor(s)

    /// <summary>
    /// Initializes a new instance of the <see cref="SwcToSwcOperationArgumentsCollection"/> class.
    /// </summary>
    public SwcToSwcOperationArgumentsCollection()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="SwcToSwcOperationArgumentsCollection"/> class.
    /// </summary>
    /// <param name="parent">The parent object, to which this object is attached.</param>
    public SwcToSwcOperationArgumentsCollection(IAutosarObjectBase parent)
            : base(parent)
    { }
    #endregion

    #region Methods

    /// <summary>
    /// Adds the specified item to the collection and sets its parent object.
    /// </summary>
    /// <param name="item">The item to be added.</param>
    public new void Add(ISwcToSwcOperationArguments item)
    {
      // The item is stored first and only then re-parented, so if base.Add throws, the item keeps
      // its old parent. The parent is set to this collection, not to the object that owns it.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new item to the collection and sets its parent object.
    /// </summary>
    /// <returns>newly created item</returns>
    public ISwcToSwcOperationArguments AddNew()
    {
      // The new instance comes from the shared V4xx factory rather than a constructor, so a
      // substituted factory decides the concrete type.
      ISwcToSwcOperationArguments item = V4xxMain.Factory.CreateSwcToSwcOperationArguments();
      Add(item);
      return item;
    }

    /// <summary>
    /// Inserts the specified item to the collection at the specified index and sets its parent object.
    /// </summary>
    /// <param name="index">The zero-based index at which the item should be inserted.</param>
    /// <param name="item">The item to be inserted.</param>
    public new void Insert(int index, ISwcToSwcOperationArguments item)
    {
      // As in Add, the index is checked by base.Insert before the parent is changed, so a bad
      // index leaves the item untouched.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
