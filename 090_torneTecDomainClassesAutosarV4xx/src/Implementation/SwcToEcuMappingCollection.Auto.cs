using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the ISwcToEcuMappingCollection interface.
    /// </summary>
    public class SwcToEcuMappingCollection : AutosarObjectCollection<ISwcToEcuMapping>, ISwcToEcuMappingCollection
    {
        #region Public stuff

        /// <summary>
        /// Initializes a new instance of the <see cref="SwcToEcuMappingCollection"/> class.
        /// </summary>
        public SwcToEcuMappingCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwcToEcuMappingCollection"/> class with the given parent AUTOSAR object.
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object.</param>
        public SwcToEcuMappingCollection( IAutosarObjectBase parent )
          : base( parent )
        {
        }

        /// <summary>
        /// Gets an ISwcToEcuMapping within this collection with the specified short name.
        /// </summary>
        /// <value>
        /// The ISwcToEcuMapping object or <c>null</c>.
        /// </value>
        public ISwcToEcuMapping this[string shortName]
        {
            get
            {
                foreach( ISwcToEcuMapping item in this )
                {
                    if( item.ShortName == shortName )
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // The index setter replaces the first item with a matching short name, removes it
                // when the value is null, and otherwise appends; a null value with no match
                // changes nothing.
                for( int count = 0; count < Count; count++ )
                {
                    if( this[count].ShortName == shortName )
                    {
                        if( value != null )
                        {
                            base[count] = value;
                            // The parent is set after the item is stored, so the new item is owned
                            // by the collection in the same way as items added through Add.
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt( count );
                        }
                        return;
                    }
                }
                if( value != null )
                {
                    Add( value );
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds an ISwcToEcuMapping object to the end of the collection.
        /// </summary>
        /// <param name="item">The object to add.</param>
        public void Add( ISwcToEcuMapping item )
        {
            base.Add( item );
            // The parent is assigned after the base add, so a null item passes into the base list
            // first and only then throws here.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an ISwcToEcuMapping object and adds it to the end of the collection.
        /// </summary>
        /// <param name="shortName">The optional short name of the new object.</param>
        /// <returns>
        /// The added object.
        /// </returns>
        /// <remarks>
        /// This method is particulary useful for graphical frontends.
        /// </remarks>
        public ISwcToEcuMapping AddNew( string shortName = null )
        {
            // make sure to create an object of the supported type by the factory method
            ISwcToEcuMapping item = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateSwcToEcuMapping( null );
            // The item is added before it is named, so the short name is assigned while the item
            // already has this collection as its parent.
            Add( item );
            if( shortName != null )
            {
                item.ShortName = shortName;
            }
            return item;
        }

        /// <summary>
        /// Inserts an ISwcToEcuMapping object at a specified position within the collection.
        /// </summary>
        /// <param name="index">The zero-based position within the collection.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert( int index, ISwcToEcuMapping item )
        {
            base.Insert( index, item );
            item.ParentElement = this;
        }

        #endregion // Public stuff

        #region ISortableCollection Members

        /// <summary>
        /// Sorts the elements of the collection with the IComparer implementation of its elements.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }

        #endregion // ISortableCollection Members
    }
}
