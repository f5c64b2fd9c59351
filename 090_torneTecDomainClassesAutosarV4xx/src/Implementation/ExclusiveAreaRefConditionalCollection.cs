using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element is used to specify that a referencing element may reference a specific AUTOSAR element instead of an
  /// alternative. This alternative is addressed by a variation point. As well this element
  /// existed in previous versions, only the variation point attribute has been introduced
  /// later.
  /// </summary>
  public class ExclusiveAreaRefConditionalCollection : AutosarObjectCollection<IExclusiveAreaRefConditional>, IExclusiveAreaRefConditionalCollection
  {
    /// <summary>
    /// Normal constructor without parent.
    /// </summary>
    public ExclusiveAreaRefConditionalCollection()
      : base()
    { }
    /// <summary>
    /// Constructor to create the instance as child of the specified parent.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public ExclusiveAreaRefConditionalCollection( IAutosarObjectBase parent )
      : base( parent )
    { }

    /// <summary>
    /// Gets an item from this collection.
    /// </summary>
    /// <param name="shortName">The name of the requested item.</param>
    /// <returns>
    /// Returns the specified item or null if it was not found.<br/>
    /// Ignores the objects that are not referrable.
    /// </returns>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Items are searched in collection order and the first match wins, so a duplicate short
        // name in a later item is never returned.
        foreach ( IAutosarObject obj in this )
        {
          result = obj[shortName];
          if ( result != null )
            return result;
        }
        // Null is returned for an empty collection or when no item resolves the name.
        return null;
      }
    }

    #region IList<IExclusiveAreaRefConditional> Members

    /// <summary>
    /// Adds the new item to this collection.
    /// </summary>
    /// <returns>The new object instance.</returns>
    public IExclusiveAreaRefConditional AddNew()
    {
      // Items are created through the factory, unlike the reference collections, which construct
      // their items directly.
      IExclusiveAreaRefConditional newItem = V4xxMain.Factory.CreateExclusiveAreaRefConditional();
      Add( newItem );
      return newItem;
    }

    /// <summary>
    /// Adds the specified object.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Add( IExclusiveAreaRefConditional item )
    {
      // The parent is set after the base add, re-parenting an item moved here from elsewhere.
      base.Add( item );
      ( (IAutosarObjectBase)item ).ParentElement = this;
    }

    /// <summary>
    /// Inserts the new object into the collection at the specified position.
    /// </summary>
    /// <param name="index">The position.</param>
    /// <param name="item">The object to insert.</param>
    public void Insert( int index, IExclusiveAreaRefConditional item )
    {
      // The parent is set only after the item has been placed at the index.
      base.Insert( index, item );
      ( (IAutosarObjectBase)item ).ParentElement = this;
    }

    #endregion IList<IExclusiveAreaRefConditional> Members
  }
}
