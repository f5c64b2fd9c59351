using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>Represents a collection of IImplementationDataTypeElement instances.</summary>
  public class ImplementationDataTypeElementCollection : AutosarObjectCollection<IImplementationDataTypeElement>, IImplementationDataTypeElementCollection
  {
    #region Initialization and Finalization
    /// <summary>Initializes a new instance of the ImplementationDataTypeElementCollection class.</summary>
    public ImplementationDataTypeElementCollection()
    {
    }
    /// <summary>Initializes a new instance of the ImplementationDataTypeElementCollection class.</summary>
    /// <param name="parent">Parent object that contains this collection.</param>
    public ImplementationDataTypeElementCollection( IAutosarObjectBase parent ) : base( parent )
    {
    }
    #endregion
    #region Methods to add, remove, find and access elements
    /// <summary>Gets or sets the element with the specified short name; getting returns null when no such element exists, setting null removes it.</summary>
    public IImplementationDataTypeElement this[string shortName]
    {
      get
      {
        // Linear scan returning the first match; with duplicate short names, later elements are
        // never reached through this indexer.
        foreach(IImplementationDataTypeElement e in this )
        {
          if( e.ShortName == shortName )
          {
            return e;
          }
        }
        return null;
      }
      set
      {
        // Replaces only the first element whose short name matches, keeping its position in the
        // list.
        for( int i = 0; i < Count; i++ )
        {
          if( this[i].ShortName == shortName )
          {
            if( value != null )
            {
              this[i] = value;
              // The replacement gets this collection as its container, so it is reparented just
              // like an added element.
              value.ParentElement = this; // Set container.
            }
            else
            {
              // Setting null removes the matching element; the loop returns at once, so shifting
              // indexes are not a problem.
              RemoveAt( i );
            }
            return;
          }
        }
        // No match: a null value leaves the collection unchanged, and a non-null value is appended
        // at the end.
        if( value != null ) // set null: the caller tries to remove a dscription that doesn't exist.
        {
          base.Add( value );
          value.ParentElement = this; // Set container.
        }
      }
    }
    /// <summary>Adds the specified object to the end of the collection.</summary>
    /// <param name="item">The object to add to the list.</param>
    public void Add( IImplementationDataTypeElement item )
    {
      base.Add( item );
      // Every add path sets ParentElement after storing the item; a null item fails here after it
      // has already been stored by the base call.
      item.ParentElement = this; // Set container (!).
    }
    /// <summary>Creates a new ImplementationDataTypeElement element and adds it to the end of the collection.</summary>
    /// <param name="shortName">Short name of the element for direkt access, represents the "Key" property (may be null).</param>
    /// <returns>The created element.</returns>
    public IImplementationDataTypeElement AddNew( string shortName = null )
    {
      // The element is created without a parent and becomes owned only through Add, which sets its
      // container.
      IImplementationDataTypeElement element = V4xxMain.Factory.CreateImplementationDataTypeElement( null );
      Add( element );
      // A null short name leaves whatever default the factory assigned, so the result cannot be
      // found by the string indexer until it is named.
      if( shortName != null )
      {
        element.ShortName = shortName;
      }
      return element;
    }
    /// <summary>Inserts an element into the collection at the specified index.</summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert.</param>
    public new void Insert( int index, IImplementationDataTypeElement item )
    {
      base.Insert( index, item );
      // Hides the base Insert so inserted items also get their container set; a call through the
      // base type skips this.
      item.ParentElement = this; // Set container.
    }
    #endregion
  }
}
