using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of ApmcParamConfContainerDef_Containers.
    /// </summary>
    public class ApmcParamConfContainerDef_ContainersCollection: 
        AutosarObjectCollection< IApmcParamConfContainerDef_Container >, 
        IApmcParamConfContainerDef_ContainersCollection
    {
#region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApmcParamConfContainerDef_ContainersCollection"/> class. 
        /// </summary>
        public ApmcParamConfContainerDef_ContainersCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApmcParamConfContainerDef_ContainersCollection"/> class. 
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ApmcParamConfContainerDef_ContainersCollection( IAutosarObjectBase parent ):base( parent )
        {
        }

#endregion constructors

///<summary>
/// Gets an object from this container by its SHORT-NAME.
/// If no matching object is found, null is returned.
///</summary>
///<param name="shortName">SHORT-NAME of the element to retrieve.</param>
public IApmcParamConfContainerDef_Container this[ string shortName ]
{
    // The first item whose SHORT-NAME equals the key wins; later duplicates are never returned by
    // this getter.
    get
    {
        foreach ( IApmcParamConfContainerDef_Container item in this )
        {
            if ( item.ShortName == shortName )
            {
                return item;
            }
        }

        // An empty collection, or a null key that matches no item, yields null rather than
        // throwing.
        return null;
    }
    set
    {
        // Indexes by position so the matched slot can be replaced or removed in place; only the
        // first match is touched.
        for ( int index = 0; index < Count; index++ )
        {
            if ( this[ index ].ShortName == shortName )
            {
                if ( value != null )
                {
                    // Replacing keeps the old item's position; the new value may carry a different
                    // SHORT-NAME than the key used to find the slot.
                    this[ index ] = value;
                    value.ParentElement = this;

                }
                else
                {
                    // Assigning null deletes the matched item, so setting a name to null acts as
                    // removal by name.
                    RemoveAt( index );
                }

                // Stops after the first match, so duplicates further on stay untouched.
                return;
            }
        }

        // With no match, a non-null value is appended; a null value with no match does nothing.
        if ( value != null )
        {
            Add( value );
            // Add already sets the parent; repeating it here leaves the same link in place.
            value.ParentElement = this;
        }
    }
}

        ///<summary>
        /// Gets a subcollection of objects contained in this collection. Only objects
        /// of the specified type are included. This does not create a copy of the objects in this
        /// collection so any changes made to them will be reflected in this collection.
        ///</summary>
        /// <remarks>You can only add objects that are represented in the AUTOSAR
        /// schema as direct children of the owner container!
        /// This restriction (which is not enforced by the schema) is imposed in order
        /// to avoid problems with collection operations in subcollections, that would not
        /// have direct access to the required parents, since the objects in THIS collection
        /// are proxied.</remarks>
        ///<typeparam name="TSub">Type of objects to include in the returned subcollection.</typeparam>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IApmcParamConfContainerDef_Container
        {
            // The subcollection wraps this collection rather than copying it, so edits through it
            // change this list.
            return new AutosarObjectChoiceSubcollection<TSub,IApmcParamConfContainerDef_Container>(this);
        }

#region other extensions

        /// <summary>
        /// Adds an object of type ApmcParamConfContainerDef_Container to the collection.
        /// </summary>
        /// <param name="item">Object to add.</param>
        public void Add(IApmcParamConfContainerDef_Container item)
        {
            base.Add( item);

            // The parent link is set after the base add, so every item reached through this
            // collection points back to it.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of type TT, adds it to the collection and assigns it a default SHORT-NAME.
        /// </summary>
        /// <typeparam name="TT">Element type. Must be derived from IApmcParamConfContainerDef_Container</typeparam>,
        /// <param name="shortName">SHORT-NAME of the object. If omitted or null is passed a default name will be generated.</param>
        public TT AddNew<TT>( string shortName = null ) where TT:class, IApmcParamConfContainerDef_Container
        {
            // The name is passed to the factory and, if given, set again below; with null the
            // factory's default name stands.
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>( shortName );
            Add( item );

            // Null keeps the factory-generated SHORT-NAME; an empty string is still assigned
            // because only null is tested.
            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcChoiceContainerDef AddNewApmcChoiceContainerDef( string shortName = null )
        {
            // Unlike the generic AddNew, the factory receives no name here; the SHORT-NAME is
            // applied only after adding.
            IApmcChoiceContainerDef item = V4xxMain.Factory.CreateApmcChoiceContainerDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        
        public IApmcParamConfContainerDef AddNewApmcParamConfContainerDef( string shortName = null )
        {
            IApmcParamConfContainerDef item = V4xxMain.Factory.CreateApmcParamConfContainerDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }



        /// <summary>
        /// Hides the base Insert so inserted items also get their parent link; calls through a
        /// base-typed reference skip this.
        /// </summary>
        new public void Insert(int index, IApmcParamConfContainerDef_Container item)
        {
            base.Insert( index, item );

            item.ParentElement = this;
        }

        /// <summary>
        /// Routes the interface's Sort to this collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort() { Sort(); }

#endregion other extensions

    }
}
