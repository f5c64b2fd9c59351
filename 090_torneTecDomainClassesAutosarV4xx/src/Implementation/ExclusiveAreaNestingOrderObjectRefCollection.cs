using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This object aggregates the precise element and package path of a Autosar reference.<br/>
  /// In addition the xsi:type of the original element shall be available as enumeration (for runtime reasons).
  /// </summary>
  public class ExclusiveAreaNestingOrderObjectRefCollection : AutosarObjectCollection<IExclusiveAreaNestingOrderObjectRef>, IExclusiveAreaNestingOrderObjectRefCollection
  {
    /// <summary>
    /// Normal constructor without parent.
    /// </summary>
    public ExclusiveAreaNestingOrderObjectRefCollection()
      : base()
    { }
    /// <summary>
    /// Constructor to create the instance as child of the specified parent.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public ExclusiveAreaNestingOrderObjectRefCollection( IAutosarObjectBase parent )
      : base( parent )
    { }

    #region IList<IExclusiveAreaNestingOrderObjectRef> Members

    /// <summary>
    /// Adds the new.
    /// </summary>
    /// <returns>The new object instance.</returns>
    public IExclusiveAreaNestingOrderObjectRef AddNew()
    {
      // The item is created without a parent; Add assigns the collection as its parent.
      IExclusiveAreaNestingOrderObjectRef newItem = new ExclusiveAreaNestingOrderObjectRef();
      Add( newItem );
      return newItem;
    }

    /// <summary>
    /// Adds the specified object.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Add( IExclusiveAreaNestingOrderObjectRef item )
    {
      // The parent is set after the base add, so an item whose base add throws keeps its former
      // parent.
      base.Add( item );
      ( (IAutosarObjectBase)item ).ParentElement = this;
    }

    /// <summary>
    /// Inserts the new object into the collection at the specified position.
    /// </summary>
    /// <param name="index">The position.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert( int index, IExclusiveAreaNestingOrderObjectRef item )
    {
      // The parent is set after insertion, in the same way as in Add.
      base.Insert( index, item );
      ( (IAutosarObjectBase)item ).ParentElement = this;
    }

    #endregion IList<IExclusiveAreaNestingOrderObjectRef> Members
  }
}
