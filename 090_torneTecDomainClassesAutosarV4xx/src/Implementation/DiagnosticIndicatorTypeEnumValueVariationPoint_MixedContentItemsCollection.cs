using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Summary description for DiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection.
  /// </summary>
  public class DiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection : AutosarObjectCollection<IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem>, IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection
  {
    /// <summary>
    /// Construct a new instance of DiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection.
    /// </summary>
    public DiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection()
      : base()
    {
    }
    /// <summary>
    /// Construct a new instance of DiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection.
    /// </summary>
    /// <param name="parent">Parent element of <see cref="DiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection"/>.</param>
    public DiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Return a subcollection of the collection with all stored objects casted to the requested type.
    /// </summary>
    /// <returns>subcollection</returns>
    /// <typeparam name="TSub">Desired collection item type.</typeparam>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
    where TSub : class, IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem
    {
      // Returns a view that casts the stored items to TSub; it is not a copy.
      return new AutosarObjectChoiceSubcollection<TSub, IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem>(this);
    }

    /// <summary>
    /// Add an item to the collection.
    /// </summary>
    /// <param name="item">The item to be added.</param>
    public void Add(IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem item)
    {
      // Every item added gets this collection as its parent, so items added directly, through
      // AddNew, or through the factory methods all end up parented the same way.
      base.Add(item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }
    /// <summary>
    /// Add a new item to the collection.
    /// </summary>
    /// <returns>added instance.</returns>
    /// <typeparam name="TT">Desired type for the newly added item.</typeparam>
    public TT AddNew<TT>()
    where TT : class, IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem
    {
      // The generic path creates the item through the factory, but the reference factory methods
      // below construct their concrete types directly.
      TT result = V4xxMain.Factory.CreateInstanceOf<TT>();
      Add(result);
      return result;
    }
    /// <summary>
    /// Factory method for <see cref="ISwSystemconstSyscStringObjectRef" /> items.
    /// </summary>
    public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
    {
      ISwSystemconstSyscStringObjectRef result = new SwSystemconstSyscStringObjectRef();
      Add(result);
      return result;
    }
    /// <summary>
    /// Factory method for <see cref="ISwSystemconstSyscObjectRef" /> items.
    /// </summary>
    public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
    {
      ISwSystemconstSyscObjectRef result = new SwSystemconstSyscObjectRef();
      Add(result);
      return result;
    }
    /// <summary>
    /// Factory method for <see cref="IStringObject" /> items.
    /// </summary>
    public IStringObject AddNewStringObject()
    {
      // String items come from the factory, not from a constructor.
      IStringObject result = V4xxMain.Factory.CreateStringObject();
      Add(result);
      return result;
    }

    /// <summary>
    /// Insert an item into the collection at the given position.
    /// </summary>
    /// <param name="index">Position at which the item is to be inserted.</param>
    /// <param name="item">The item to insert.</param>
    public void Insert(int index, IDiagnosticIndicatorTypeEnumValueVariationPoint_MixedContentItem item)
    {
      // Insert sets the parent just as Add does, so items are parented however they enter the
      // collection.
      base.Insert(index, item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }
  }
}
