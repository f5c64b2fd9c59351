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
  public class ExclusiveAreaObjectRefCollection : AutosarObjectCollection<IExclusiveAreaObjectRef>, IExclusiveAreaObjectRefCollection
  {
    /// <summary>
    /// Normal constructor without parent.
    /// </summary>
    public ExclusiveAreaObjectRefCollection()
      : base()
    { }
    /// <summary>
    /// Constructor to create the instance as child of the specified parent.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public ExclusiveAreaObjectRefCollection( IAutosarObjectBase parent )
      : base( parent )
    { }

    #region IList<IExclusiveAreaObjectRef> Members

    /// <summary>
    /// Adds the new.
    /// </summary>
    /// <returns>The new object instance.</returns>
    public IExclusiveAreaObjectRef AddNew()
    {
      // The item is created parentless; Add attaches it to this collection.
      IExclusiveAreaObjectRef newItem = new ExclusiveAreaObjectRef();
      Add( newItem );
      return newItem;
    }

    /// <summary>
    /// Adds the specified object.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Add( IExclusiveAreaObjectRef item )
    {
      // The parent is assigned only after the base add succeeds.
      base.Add( item );
      ( (IAutosarObjectBase)item ).ParentElement = this;
    }

    /// <summary>
    /// Inserts the new object into the collection at the specified position.
    /// </summary>
    /// <param name="index">The position.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert( int index, IExclusiveAreaObjectRef item )
    {
      // The parent is assigned only after the base insertion succeeds.
      base.Insert( index, item );
      ( (IAutosarObjectBase)item ).ParentElement = this;
    }

    #endregion IList<IExclusiveAreaObjectRef> Members
  }
}
