using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents a collection of port prototype_sender receiver annotations in AUTOSAR.
  /// </summary>
  public class PortPrototype_SenderReceiverAnnotationsCollection : AutosarObjectCollection<IPortPrototype_SenderReceiverAnnotation>, IPortPrototype_SenderReceiverAnnotationsCollection
  {

    #region Constructors / destructor

    /// <summary>
    /// Initializes a new instance of the <see cref="PortPrototype_SenderReceiverAnnotationsCollection"/> class.
    /// </summary>
    public PortPrototype_SenderReceiverAnnotationsCollection() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="PortPrototype_SenderReceiverAnnotationsCollection"/> class.
    /// </summary>
    /// <param name="parent">The parent AUTOSAR object.</param>
    public PortPrototype_SenderReceiverAnnotationsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    /// <summary>
    /// Gets an item by its short name.
    /// </summary>
    /// <param name="shortName">The short name of the item within the scope of a collection.</param>
    /// <returns>An instance object with the specified <paramref name="shortName"/>, otherwise a null reference (Nothing in VB).</returns>
    public IAutosarReferrableObject? this[string shortName]
    {
      get
      {
        IAutosarReferrableObject? obj;
        // Each item resolves the short name itself, so nested matches count too, and the first
        // item in list order that returns a match wins.
        foreach (var item in this)
        {
          // The cast assumes every annotation also implements IAutosarObject; an item that does
          // not would throw InvalidCastException.
          obj = ((IAutosarObject)item)[shortName];
          if (obj != null)
            return obj;
        }
        return null;
      }
    }

    /// <summary>
    /// Creates a new (sub)collection using items that belong to a certain kind of type (interface).
    /// </summary>
    /// <typeparam name="TSub">The item type or object type.</typeparam>
    /// <returns>A new collection object.</returns>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPortPrototype_SenderReceiverAnnotation
    {
      // The subcollection is a filtered view over this collection, not a copy.
      return new AutosarObjectChoiceSubcollection<TSub, IPortPrototype_SenderReceiverAnnotation>(this);
    }
    /// <summary>
    /// Adds an item of a specified type to the collection.
    /// </summary>
    /// <typeparam name="TT">The type of the items.</typeparam>
    /// <returns>The new item object.</returns>
    public new TT AddNew<TT>() where TT : class, IPortPrototype_SenderReceiverAnnotation
    {
      // The item is created with a null parent; the Add call below sets ParentElement to this
      // collection.
      TT item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
      Add(item);
      return item;
    }

    /// <summary>
    /// Adds an item of type <b>ReceiverAnnotation</b> to the collection.
    /// </summary>
    /// <returns>The new item object.</returns>
    public IReceiverAnnotation AddNewReceiverAnnotation()
    {
      IReceiverAnnotation item = V4xxMain.Factory.CreateReceiverAnnotation();
      Add(item);
      return item;
    }
    /// <summary>
    /// Adds an item of type <b>SenderAnnotation</b> to the collection.
    /// </summary>
    /// <returns>The new item object.</returns>
    public ISenderAnnotation AddNewSenderAnnotation()
    {
      ISenderAnnotation item = V4xxMain.Factory.CreateSenderAnnotation();
      Add(item);
      return item;
    }
    /// <summary>
    /// Adds the specified item to the collection.
    /// </summary>
    /// <param name="item">The item that is to be added to the collection.</param>
    /// <remarks>The method also sets the value of the <b>ParentElement</b> property using the item as parameter.</remarks>
    public new void Add(IPortPrototype_SenderReceiverAnnotation item)
    {
      // The parent is set after the base add. The ParentElement is always this collection, not the
      // owning object.
      base.Add(item);
      item.ParentElement= this;
    }
    /// <summary>
    /// Inserts the specified item into the collection at the specified position.
    /// </summary>
    /// <param name="index">The zero-based index where the specified item should be inserted.</param>
    /// <param name="item">The item that is to be added to the collection.</param>
    /// <remarks>The method also sets the value of the <b>ParentElement</b> property using the item as parameter.</remarks>
    public new void Insert(int index, IPortPrototype_SenderReceiverAnnotation item)
    {
      // The index follows the base Insert rules, and the parent is set only after the insert
      // succeeds.
      base.Insert(index, item);
      item.ParentElement= this;
    }
  }
}
