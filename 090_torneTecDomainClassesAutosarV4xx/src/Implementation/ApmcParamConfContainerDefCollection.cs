using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of ApmcParamConfContainerDefs.
    /// </summary>
    public class ApmcParamConfContainerDefCollection: 
        AutosarObjectCollection< IApmcParamConfContainerDef >, 
        IApmcParamConfContainerDefCollection
    {
#region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApmcParamConfContainerDefCollection"/> class. 
        /// </summary>
        public ApmcParamConfContainerDefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApmcParamConfContainerDefCollection"/> class. 
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ApmcParamConfContainerDefCollection( IAutosarObjectBase parent ):base( parent )
        {
        }

#endregion constructors

///<summary>
/// Gets an object from this container by its SHORT-NAME.
/// If no matching object is found, null is returned.
///</summary>
///<param name="shortName">SHORT-NAME of the element to retrieve.</param>
public IApmcParamConfContainerDef this[ string shortName ]
{
    get
    {
        // Returns the first container whose SHORT-NAME equals the key, searching in list order.
        foreach ( IApmcParamConfContainerDef item in this )
        {
            if ( item.ShortName == shortName )
            {
                return item;
            }
        }

        // No match, including on an empty collection, gives null instead of an exception.
        return null;
    }
    set
    {
        for ( int index = 0; index < Count; index++ )
        {
            // Only the first matching container is replaced or removed; duplicates after it are
            // left alone.
            if ( this[ index ].ShortName == shortName )
            {
                if ( value != null )
                {
                    this[ index ] = value;
                    value.ParentElement = this;

                }
                else
                {
                    // Assigning null removes the matched container by name.
                    RemoveAt( index );
                }

                return;
            }
        }

        // A non-null value with no matching name is appended; null with no match is ignored.
        if ( value != null )
        {
            Add( value );
            value.ParentElement = this;
        }
    }
}

#region other extensions

        /// <summary>
        /// Adds an object of type ApmcParamConfContainerDef to the collection.
        /// </summary>
        /// <param name="item">Object to add.</param>
        public void Add(IApmcParamConfContainerDef item)
        {
            base.Add( item);

            // Sets the owner link after adding so the container can reach this collection.
            item.ParentElement = this;
        }

        
        public IApmcParamConfContainerDef AddNew( string shortName = null )
        {
            // Created without a name; a given SHORT-NAME is assigned after the add, otherwise the
            // factory's name is kept.
            IApmcParamConfContainerDef item = V4xxMain.Factory.CreateApmcParamConfContainerDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }



        /// <summary>
        /// Hides the base Insert to add the parent link; calls through a base-typed reference
        /// bypass it.
        /// </summary>
        new public void Insert(int index, IApmcParamConfContainerDef item)
        {
            base.Insert( index, item );

            item.ParentElement = this;
        }

        void ISortableCollection.Sort() { Sort(); }

#endregion other extensions

    }
}
