using System.Diagnostics.CodeAnalysis;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  [SuppressMessage("Microsoft.Design", "CA1064:ExceptionsShouldBePublic", Justification = "Code is generated.")]
  [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Code is generated.")]
  public class DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection : AutosarObjectCollection<IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem>, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection
  {
    public DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection()
    {
    }

    public DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Returns a view restricted to items of type TSub, backed by this collection.
    /// </summary>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem
    {
      return new AutosarObjectChoiceSubcollection<TSub, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem>(this);
    }

    /// <summary>
    /// Strongly typed method to add an item of type '<see href="torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem">IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem</see>' to the strongly typed <see cref="DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection"/> collection.
    /// </summary>
    /// <param name="item">The item.</param>
    [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Generated code.")]
    public void Add(IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem item)
    {
      // Every add and insert path sets ParentElement to this collection after storing the item. An
      // item added through another path would keep its old parent.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Strongly typed method to add a new object of type <c>T</c> to the
    /// strongly typed <see cref="DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection"/> collection.
    /// </summary>
    /// <typeparam name="T">The type of the object to be added to the collection.</typeparam>
    [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", Justification = "Generated code.")]
    public new T AddNew<T>() where T : class, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem
    {
      // The object is created by the factory, so T has to be a type the factory can instantiate.
      var item = V4xxMain.Factory.CreateInstanceOf<T>();
      Add(item);
      return item;
    }

	/// <summary>
   /// Strongly typed method to add a new object of type <see href="torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscStringObjectRef">ISwSystemconstSyscStringObjectRef</see> to the
   /// strongly typed <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection"/> collection.
   /// </summary>
    public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
    {
      // The reference types are constructed directly, while string objects come from the factory.
      var item = new SwSystemconstSyscStringObjectRef();
      Add(item);
      return item;
    }

	/// <summary>
   /// Strongly typed method to add a new object of type <see href="torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwSystemconstSyscObjectRef">ISwSystemconstSyscObjectRef</see> to the
   /// strongly typed <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection"/> collection.
   /// </summary>
    public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
    {
      var item = new SwSystemconstSyscObjectRef();
      Add(item);
      return item;
    }

	/// <summary>
   /// Strongly typed method to add a new object of type <see href="foundation/src/Foundation/Generated/IStringObject.cs">IStringObject</see> to the
   /// strongly typed <see cref="torneTec.DomainClasses.Autosar.V4xx.Implementation.DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection"/> collection.
   /// </summary>
    public IStringObject AddNewStringObject()
    {
      var item = V4xxMain.Factory.CreateStringObject();
      Add(item);
      return item;
    }

    /// <summary>
    /// Strongly typed method to insert an item of type '<see href="torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem">IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem</see>' in the strongly typed <see cref="DiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItemsCollection"/> collection.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The item which is to be inserted.</param>
    public void Insert(int index, IDiagnosticUdsSeverityEnumValueVariationPoint_MixedContentItem item)
    {
      // The index follows the base Insert rules, and an out-of-range index fails before the parent
      // is changed.
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
