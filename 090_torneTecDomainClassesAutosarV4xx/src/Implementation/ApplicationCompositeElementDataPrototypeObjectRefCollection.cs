using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


#region AUTOSAR namespace

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region AUTOSAR implementation

  /// <summary>
  /// This is an ordered list of references. Add and Insert set the item's parent element to this
  /// collection, so an added item is re-parented. Insert follows List index rules: an index outside
  /// 0..Count throws ArgumentOutOfRangeException.
  /// </summary>
  public class ApplicationCompositeElementDataPrototypeObjectRefCollection :
    AutosarObjectCollection<IApplicationCompositeElementDataPrototypeObjectRef>,
    IApplicationCompositeElementDataPrototypeObjectRefCollection
  {
    #region AUTOSAR pragmas
    #endregion // AUTOSAR pragmas


    #region Construction and destruction

    #region AUTOSAR package visibility
    /// <summary>
    /// For internal use only.
    /// </summary>
    public ApplicationCompositeElementDataPrototypeObjectRefCollection()
    {
    }

    /// <summary>
    /// For internal use only.
    /// </summary>
    public ApplicationCompositeElementDataPrototypeObjectRefCollection(
      IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion // AUTOSAR package visibility

    #endregion // Construction and destruction


    #region IApplicationCompositeElementDataPrototypeObjectRefCollection Members
    /// <summary>
    /// Adds an object to the end of the collection.
    /// </summary>
    /// <param name="item">The object to be added to the end of the collection.</param>
    public void Add(IApplicationCompositeElementDataPrototypeObjectRef item)
    {
      ((List<IApplicationCompositeElementDataPrototypeObjectRef>)this).Add(item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }

    /// <summary>
    /// Adds a new object to the end of the collection and returns it.
    /// </summary>
    public IApplicationCompositeElementDataPrototypeObjectRef AddNew()
    {
      // The new reference is created without a parent, and Add then assigns this collection as its
      // parent.
      IApplicationCompositeElementDataPrototypeObjectRef obj = new ApplicationCompositeElementDataPrototypeObjectRef();
      Add(obj);
      return obj;
    }

    /// <summary>
    /// Inserts an object at a given position.
    /// </summary>
    /// <param name="index">The position at which the object will inserted.</param>
    /// <param name="item">The object to insert into this collection.</param>
    public void Insert(int index, IApplicationCompositeElementDataPrototypeObjectRef item)
    {
      ((List<IApplicationCompositeElementDataPrototypeObjectRef>)this).Insert(index, item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }
    #endregion // IApplicationCompositeElementDataPrototypeObjectRefCollection Members
  }
  #endregion // AUTOSAR implementation
}
#endregion // AUTOSAR namespace
