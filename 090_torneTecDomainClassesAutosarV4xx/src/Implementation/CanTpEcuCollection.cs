using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region class CanTpEcuCollection

  /// <summary>
  /// Collection of CanTpEcu objects
  /// </summary>
  public class CanTpEcuCollection : AutosarObjectCollection<ICanTpEcu>, ICanTpEcuCollection
  {
    #region constructors

    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    public CanTpEcuCollection()
      :
      base()
    {
    }

    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    /// <param name="parent">the parent object for the collection</param>
    public CanTpEcuCollection( IAutosarObjectBase parent )
      :
      base( parent )
    {
    }

    #endregion

    #region public attributes

    /// <summary>
    /// Gets the item with the given short name. If there is no item with the
    /// given short name, null is returned. Note, the search is case sensitive and
    /// recursively performed in sub-packages.
    /// </summary>
    /// <param name="shortName">the name to search for</param>
    /// <returns>the found AutosarReferrableObject or null</returns>
    public new IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // The first matching item in collection order wins. An empty collection gives null.
        foreach( IAutosarObject item in this )
        {
          result = item[shortName];
          if( result != null )
            return result;
        }
        return null;
      }
    }

    #endregion

    #region methods

    /// <summary>
    /// Adds the CanTpEcu to the collection.
    /// </summary>
    /// <param name="item">the object to add to the collection</param>
    public new void Add( ICanTpEcu item )
    {
      // The parent is set after the base add, so it stays unset if the add throws.
      base.Add( item );
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates an object of type CanTpEcu and adds that object to the collection.
    /// </summary>
    /// <returns>the added object</returns>
    public ICanTpEcu AddNew()
    {
      // The new element comes from the shared factory and is attached through Add, so its parent
      // is set.
      var value = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateCanTpEcu();
      Add( value );
      return value;
    }

    /// <summary>
    /// Inserts an element into the collection at the specified index.
    /// </summary>
    /// <param name="index">the defined index</param>
    /// <param name="item">the to be inserted CanTpEcu</param>
    public new void Insert( int index, ICanTpEcu item )
    {
      // The parent is assigned only after a successful insert, so a bad index leaves the item
      // unattached.
      base.Insert( index, item );
      item.ParentElement = this;
    }

    #endregion
  }

  #endregion

}
