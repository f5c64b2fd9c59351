/*
 * Holds an ordered list of diagnostic data identifier references. Every item added through Add,
 * Insert or AddNew gets the collection as its ParentElement.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Specialized IList

  public class DiagnosticDataIdentifierObjectRefCollection : AutosarObjectCollection<IDiagnosticDataIdentifierObjectRef>, IDiagnosticDataIdentifierObjectRefCollection
  {
    #region Constructors

    public DiagnosticDataIdentifierObjectRefCollection()
      : base() { }

    public DiagnosticDataIdentifierObjectRefCollection(IAutosarObjectBase parent)
      : base(parent) { }

    #endregion // Constructors

    #region Base Overrides

    public void Add(IDiagnosticDataIdentifierObjectRef item)
    {
      base.Add(item);
      // The item's parent becomes this collection, not the object that owns the collection.
      item.ParentElement = this;
    }

    public IDiagnosticDataIdentifierObjectRef AddNew()
    {
      // The new reference is created without a parent and only receives one through Add on the
      // next line.
      IDiagnosticDataIdentifierObjectRef result = new DiagnosticDataIdentifierObjectRef();
      Add(result);
      return result;
    }

    public void Insert(int index, IDiagnosticDataIdentifierObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion // Base Overrides

  }

  #endregion // Specialized IList
}
