using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A typed collection of CppImplementationDataTypeContextTargetObjectRef.
  /// </summary>
  public class CppImplementationDataTypeContextTargetObjectRefCollection : AutosarObjectCollection<ICppImplementationDataTypeContextTargetObjectRef>, ICppImplementationDataTypeContextTargetObjectRefCollection
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of a CppImplementationDataTypeContextTargetObjectRefCollection.
    /// </summary>
    public CppImplementationDataTypeContextTargetObjectRefCollection()
    { }
    
    /// <summary>
    /// Initializes a new instance of a CppImplementationDataTypeContextTargetObjectRefCollection.
    /// </summary>
    /// <param name="parent">Reference to the parent of this collection.</param>
    public CppImplementationDataTypeContextTargetObjectRefCollection(IAutosarObjectBase parent)
    : base(parent)
    { }
    #endregion Constructors

    #region Methods
    /// <summary>
    /// Realizes ICppImplementationDataTypeContextTargetObjectRefCollection.Add.
    /// </summary>
    public new void Add(ICppImplementationDataTypeContextTargetObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Realizes ICppImplementationDataTypeContextTargetObjectRefCollection.AddNew.
    /// </summary>
    public ICppImplementationDataTypeContextTargetObjectRef AddNew()
    {
      // It is constructed directly rather than through a factory, and no ShortName applies because
      // references are unnamed.
      ICppImplementationDataTypeContextTargetObjectRef item  =  new CppImplementationDataTypeContextTargetObjectRef();
      Add(item);
      return item;
    }
    /// <summary>
    /// Realizes ICppImplementationDataTypeContextTargetObjectRefCollection.Insert.
    /// </summary>
    public new void Insert(int index, ICppImplementationDataTypeContextTargetObjectRef item)
    {
      base.Insert(index, item);
      // The parent is set after the base insert, so a null item fails only after base.Insert has
      // run.
      item.ParentElement = this;
    }
    #endregion Methods
  }
}
