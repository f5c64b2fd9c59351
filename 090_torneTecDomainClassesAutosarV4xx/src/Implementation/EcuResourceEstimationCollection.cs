using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  // #class EcuResourceEstimationCollection#
  /// <summary>
  /// EcuResourceEstimationCollection.
  /// </summary>
  public class EcuResourceEstimationCollection : AutosarObjectCollection<IEcuResourceEstimation>, IEcuResourceEstimationCollection
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="EcuResourceEstimationCollection"/> class.
    /// </summary>
    public EcuResourceEstimationCollection()
      : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="EcuResourceEstimationCollection"/> class.
    /// </summary>
    /// <param name="parent">Parent of the collection.</param>
    public EcuResourceEstimationCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region Autosar name accessor

    //#property EcuResourceEstimationCollection.IAutosarReferrableObject.this#
    /// <summary>
    /// Gets the element with the given name.
    /// </summary>
    /// <param name="shortName">short name.</param>
    /// <returns>Element if found; otherwise null.</returns>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Searches inside each item in turn, so the first match in collection order wins when
        // several items contain the same short name.
        foreach (var item in this)
        {
          // Items are assumed to be IAutosarObject so their own indexer can be used; an item that
          // is not would throw here.
          result = (item as IAutosarObject)[shortName];
          if (result != null)
            return result;
        }
        return null;
      }
    }
    #endregion

    #region Add/insert methods

    // #method EcuResourceEstimationCollection.Add#
    /// <summary>
    /// Adds an element to the collection.
    /// </summary>
    /// <remarks>
    /// This method always adds the item at the end of the collection.
    /// </remarks>
    /// <param name="item">Item to be added.</param>
    public new void Add(IEcuResourceEstimation item)
    {
      // The parent is set after the base add, so if the add throws, the item keeps its previous
      // parent.
      base.Add(item);
      item.ParentElement = this;
    }

    // #method EcuResourceEstimationCollection.AddNew#
    /// <summary>
    /// Adds a new item to the collection.
    /// </summary>
    /// <remarks>
    /// This method always adds the item at the end of the collection.
    /// </remarks>
    /// <returns>The item created by the method.</returns>
    public IEcuResourceEstimation AddNew()
    {
      // Created without a parent; Add then sets this collection as ParentElement.
      IEcuResourceEstimation item = V4xxMain.Factory.CreateEcuResourceEstimation();
      Add(item);
      return item;
    }

    // #method EcuResourceEstimationCollection.Insert#
    /// <summary>
    /// Inserts an item to the given position. A corresponding exception is thrown, if the position is invalid.
    /// </summary>
    /// <param name="index">(Zero-based) index where the item has to be inserted.</param>
    /// <param name="item">Item to be inserted.</param>
    public new void Insert(int index, IEcuResourceEstimation item)
    {
      // The base call checks the index first, so an invalid index throws before the item is
      // re-parented.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
