using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region class CanTpConnectionCollection

  /// <summary>
  /// Collection of CanTpConnection objects
  /// </summary>
  public class CanTpConnectionCollection : AutosarObjectCollection<ICanTpConnection>, ICanTpConnectionCollection
  {
    #region constructors

    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    public CanTpConnectionCollection()
      :
      base()
    {
    }

    /// <summary>
    /// Initializes a new instance.
    /// </summary>
    /// <param name="parent">the parent object for the collection</param>
    public CanTpConnectionCollection( IAutosarObjectBase parent )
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
      // Items are searched in collection order and the first non-null hit wins, so with duplicate
      // short names the earlier item shadows later ones. An empty collection yields null.
      get
      {
        IAutosarReferrableObject result;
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
    /// Adds the CanTpConnection to the collection.
    /// </summary>
    /// <param name="item">the object to add to the collection</param>
    public new void Add( ICanTpConnection item )
    {
      // The item is stored before its parent is set, so a null item reaches the base call first
      // and the parent assignment never runs for it.
      base.Add( item );
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates an object of type CanTpConnection and adds that object to the collection.
    /// </summary>
    /// <returns>the added object</returns>
    public ICanTpConnection AddNew()
    {
      // The object is built by the shared factory rather than by a constructor, so any
      // factory-level setup applies to it.
      var value = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateCanTpConnection();
      Add( value );
      return value;
    }

    /// <summary>
    /// Inserts an element into the collection at the specified index.
    /// </summary>
    /// <param name="index">the defined index</param>
    /// <param name="item">the to be inserted CanTpConnection</param>
    public new void Insert( int index, ICanTpConnection item )
    {
      // Like Add, the parent is set only after the base insert accepts the index, so an index out
      // of range leaves the item's parent unchanged.
      base.Insert( index, item );
      item.ParentElement = this;
    }

    #endregion
  }

  #endregion

}
