using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Typed collection of port mapping references; every item added through this class gets the
  /// collection as its parent element.
  /// </summary>
  public class DiagnosticSovdServiceValidationPortMappingObjectRefCollection : AutosarObjectCollection<IDiagnosticSovdServiceValidationPortMappingObjectRef>, IDiagnosticSovdServiceValidationPortMappingObjectRefCollection
  {
    /// <summary>
    /// Initializes a new instance of <see cref="DiagnosticSovdServiceValidationPortMappingObjectRefCollection"/>.
    /// </summary>
    public DiagnosticSovdServiceValidationPortMappingObjectRefCollection()
    {
    }
	/// <summary>
    /// Initializes a new instance of <see cref="DiagnosticSovdServiceValidationPortMappingObjectRefCollection"/> with the given parent object.
    /// </summary>
    /// <param name="parent">The parent of this collection.</param>
    public DiagnosticSovdServiceValidationPortMappingObjectRefCollection(IAutosarObjectBase parent)
      : base (parent)
    {
    }
    /// <summary>
    /// Adds the given object to the collection.
    /// </summary>
    /// <param name="item">The object to be added.</param>
    public new void Add(IDiagnosticSovdServiceValidationPortMappingObjectRef item)
    {
      base.Add(item);
      // Parent is set after the base add, so a null item fails here with a null dereference once
      // it is already in the list.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new <see cref="IDiagnosticSovdServiceValidationPortMappingObjectRef"/> and adds it to the list.
    /// </summary>
    public IDiagnosticSovdServiceValidationPortMappingObjectRef AddNew()
    {
      // Built without a parent; Add below assigns the collection as parent.
      IDiagnosticSovdServiceValidationPortMappingObjectRef newInstance = new DiagnosticSovdServiceValidationPortMappingObjectRef();
      this.Add(newInstance);
      return newInstance;
    }

    /// <summary>
    /// Inserts an element with the specified <see cref="IDiagnosticSovdServiceValidationPortMappingObjectRef"/> into the list at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
    /// <param name="item">The <see cref="IDiagnosticSovdServiceValidationPortMappingObjectRef"/> to insert. The value can be null.</param>
    public new void Insert(int index, IDiagnosticSovdServiceValidationPortMappingObjectRef item)
    {
      base.Insert(index, item);
      // Despite the documented null allowance, a null item throws here after having been inserted.
      item.ParentElement = this;
    }
  }
}
