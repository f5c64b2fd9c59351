using System.Runtime.CompilerServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents a collection of Autosar.V4xx.IDiagnosticJ1939SpnObjectRef elements.
  /// </summary>
  public class DiagnosticJ1939SpnObjectRefCollection : AutosarObjectCollection<IDiagnosticJ1939SpnObjectRef>, IDiagnosticJ1939SpnObjectRefCollection
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public DiagnosticJ1939SpnObjectRefCollection()
    {
    }

    /// <summary>
    /// Constructor with parent element.
    /// </summary>
    /// <param name="parent">Parent element.</param>
    public DiagnosticJ1939SpnObjectRefCollection(IAutosarObjectBase parent):
        base(parent)
    {
    }

    #region Public methods

    /// <summary>
    /// Adds a new element to the end of the collection.
    /// </summary>
    /// <param name="item">The element to be added.</param>
    public void Add(IDiagnosticJ1939SpnObjectRef item)
    {
      // The parent is set only after the base add, so if the base call throws the item's parent is
      // left untouched.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new element and adds it to the end of the collection.
    /// </summary>
    public IDiagnosticJ1939SpnObjectRef AddNew()
    {
      // Always creates the concrete DiagnosticJ1939SpnObjectRef, with Dest at its enum default
      // until set.
      IDiagnosticJ1939SpnObjectRef newItem = new DiagnosticJ1939SpnObjectRef();
      Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Inserts an element into the collection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index which specifies where the new item  should be added.</param>
    /// <param name="item">The element to be inserted.</param>
    public void Insert(int index, IDiagnosticJ1939SpnObjectRef item)
    {
      base.Insert(index, item);
      // Same ordering as Add: the item is re-parented to this collection after insertion.
      item.ParentElement = this;
    }
    #endregion
  }
}
