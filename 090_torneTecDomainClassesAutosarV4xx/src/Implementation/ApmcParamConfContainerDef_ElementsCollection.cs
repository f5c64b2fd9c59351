using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of ApmcParamConfContainerDef_Elements.
    /// </summary>
    public class ApmcParamConfContainerDef_ElementsCollection: 
        AutosarObjectCollection< IApmcParamConfContainerDef_Element >, 
        IApmcParamConfContainerDef_ElementsCollection
    {
#region constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApmcParamConfContainerDef_ElementsCollection"/> class. 
        /// </summary>
        public ApmcParamConfContainerDef_ElementsCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApmcParamConfContainerDef_ElementsCollection"/> class. 
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public ApmcParamConfContainerDef_ElementsCollection( IAutosarObjectBase parent ):base( parent )
        {
        }

#endregion constructors

///<summary>
/// Gets an object from this container by its SHORT-NAME.
/// If no matching object is found, null is returned.
///</summary>
///<param name="shortName">SHORT-NAME of the element to retrieve.</param>
public IApmcParamConfContainerDef_Element this[ string shortName ]
{
    // Lookup is a linear scan in list order, returning the first item with an equal SHORT-NAME.
    get
    {
        foreach ( IApmcParamConfContainerDef_Element item in this )
        {
            if ( item.ShortName == shortName )
            {
                return item;
            }
        }

        // Reached when the collection is empty or nothing matches; callers must check for null.
        return null;
    }
    set
    {
        // Walks by index so the first matching slot can be overwritten or removed without a second
        // search.
        for ( int index = 0; index < Count; index++ )
        {
            if ( this[ index ].ShortName == shortName )
            {
                if ( value != null )
                {
                    // The replacement takes the matched position even if its own SHORT-NAME
                    // differs from the key.
                    this[ index ] = value;
                    value.ParentElement = this;

                }
                else
                {
                    // A null value removes the first item with this name; any later items with the
                    // same name remain.
                    RemoveAt( index );
                }

                // Ends after the first match so at most one item changes per assignment.
                return;
            }
        }

        // Unmatched names append the value at the end; a null value with no match leaves the
        // collection unchanged.
        if ( value != null )
        {
            Add( value );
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
            where TSub : class, IApmcParamConfContainerDef_Element
        {
            return new AutosarObjectChoiceSubcollection<TSub,IApmcParamConfContainerDef_Element>(this);
        }

#region other extensions

        /// <summary>
        /// Adds an object of type ApmcParamConfContainerDef_Element to the collection.
        /// </summary>
        /// <param name="item">Object to add.</param>
        public void Add(IApmcParamConfContainerDef_Element item)
        {
            base.Add( item);

            // Every added element is linked back to this collection so it can find its owner.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of type TT, adds it to the collection and assigns it a default SHORT-NAME.
        /// </summary>
        /// <typeparam name="TT">Element type. Must be derived from IApmcParamConfContainerDef_Element</typeparam>,
        /// <param name="shortName">SHORT-NAME of the object. If omitted or null is passed a default name will be generated.</param>
        public TT AddNew<TT>( string shortName = null ) where TT:class, IApmcParamConfContainerDef_Element
        {
            // With a null name the factory supplies a default SHORT-NAME, which the check below
            // leaves in place.
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>( shortName );
            Add( item );

            // Only null skips the assignment; an empty string overwrites the default name.
            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcBooleanParamDef AddNewApmcBooleanParamDef( string shortName = null )
        {
            // The element is created unnamed and added before any SHORT-NAME is set.
            IApmcBooleanParamDef item = V4xxMain.Factory.CreateApmcBooleanParamDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcChoiceContainerReferenceDef AddNewApmcChoiceContainerReferenceDef( string shortName = null )
        {
            // Same create, add, then name sequence as the other typed AddNew helpers; the name is
            // optional.
            IApmcChoiceContainerReferenceDef item = V4xxMain.Factory.CreateApmcChoiceContainerReferenceDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcContainerReferenceDef AddNewApmcContainerReferenceDef( string shortName = null )
        {
            IApmcContainerReferenceDef item = V4xxMain.Factory.CreateApmcContainerReferenceDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcEnumerationParamDef AddNewApmcEnumerationParamDef( string shortName = null )
        {
            IApmcEnumerationParamDef item = V4xxMain.Factory.CreateApmcEnumerationParamDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcFloatParamDef AddNewApmcFloatParamDef( string shortName = null )
        {
            IApmcFloatParamDef item = V4xxMain.Factory.CreateApmcFloatParamDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcForeignReferenceDef AddNewApmcForeignReferenceDef( string shortName = null )
        {
            IApmcForeignReferenceDef item = V4xxMain.Factory.CreateApmcForeignReferenceDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcInstanceReferenceDef AddNewApmcInstanceReferenceDef( string shortName = null )
        {
            IApmcInstanceReferenceDef item = V4xxMain.Factory.CreateApmcInstanceReferenceDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcIntegerParamDef AddNewApmcIntegerParamDef( string shortName = null )
        {
            IApmcIntegerParamDef item = V4xxMain.Factory.CreateApmcIntegerParamDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcStringParamDef AddNewApmcStringParamDef( string shortName = null )
        {
            IApmcStringParamDef item = V4xxMain.Factory.CreateApmcStringParamDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcUpstreamDocForeignReferenceDef AddNewApmcUpstreamDocForeignReferenceDef( string shortName = null )
        {
            IApmcUpstreamDocForeignReferenceDef item = V4xxMain.Factory.CreateApmcUpstreamDocForeignReferenceDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcUpstreamDocInstanceReferenceDef AddNewApmcUpstreamDocInstanceReferenceDef( string shortName = null )
        {
            IApmcUpstreamDocInstanceReferenceDef item = V4xxMain.Factory.CreateApmcUpstreamDocInstanceReferenceDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcUriForeignReferenceDef AddNewApmcUriForeignReferenceDef( string shortName = null )
        {
            IApmcUriForeignReferenceDef item = V4xxMain.Factory.CreateApmcUriForeignReferenceDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }


        public IApmcUriInstanceReferenceDef AddNewApmcUriInstanceReferenceDef( string shortName = null )
        {
            IApmcUriInstanceReferenceDef item = V4xxMain.Factory.CreateApmcUriInstanceReferenceDef();
            this.Add( item );

            if ( shortName != null )
            {
                item.ShortName = shortName;
            }

            return item;
        }



        /// <summary>
        /// Hides the base Insert so inserted elements get their parent link; a call through the
        /// base type would not set it.
        /// </summary>
        new public void Insert(int index, IApmcParamConfContainerDef_Element item)
        {
            base.Insert( index, item );

            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface member forwarding to this collection's Sort.
        /// </summary>
        void ISortableCollection.Sort() { Sort(); }

#endregion other extensions

    }
}
