using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// List of ARXMLs classes.
    /// </summary>
    public class Ieee1722TpAcfConnection_AcfTransportedBussCollection : AutosarObjectCollection<IIeee1722TpAcfConnection_AcfTransportedBus>, IIeee1722TpAcfConnection_AcfTransportedBussCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the "IEEE1722TpAcfConnection_AcfTransportedBussCollection" class.
        /// </summary>
        public Ieee1722TpAcfConnection_AcfTransportedBussCollection ( ) { ; }

        /// <summary>
        /// Initializes a new instance of the "IEEE1722TpAcfConnection_AcfTransportedBussCollection" class.
        /// </summary>
        /// <param name="parent">Parent object of this collection.</param>
        public Ieee1722TpAcfConnection_AcfTransportedBussCollection ( IAutosarObjectBase parent ) : base( parent ) { ; }

        #endregion

        #region Collection Methods

        /// <summary>
        /// Defines the indexer of the collection (access to the collection item via the "short name" of the contained object).
        /// </summary>
        /// <param name="shortName">Unique identifier of the requested "Ieee1722TpAcfConnection_AcfTransportedBus" element.</param>
        /// <returns>Found "Ieee1722TpAcfConnection_AcfTransportedBus" or null.</returns>
        public IIeee1722TpAcfConnection_AcfTransportedBus this[string shortName]
        {
          // Scans linearly and returns the first item whose ShortName matches, so with duplicate
          // short names only the earliest one is reachable; a null or unknown name yields null.
          get 
          { 
            foreach( IIeee1722TpAcfConnection_AcfTransportedBus obj in this )
            {
              if( obj.ShortName == shortName ) return obj;
            }
            return null;
          }
          set
          {
            // Only the first item with a matching short name is replaced or removed; later
            // duplicates stay untouched.
            for( int i=0; i < Count; i++ )
            {
              if( this[i].ShortName == shortName ) 
              {
                if( value != null )
                {
                  // The replacement keeps the position of the old item, so document order is
                  // preserved on write.
                  this[i] = value;
                  value.ParentElement = this;
                }
                else
                  RemoveAt( i );
                
                return;
              }
            }
            
            // When no item matches, a non-null value is appended, so the setter doubles as add; a
            // null value for an unknown name does nothing.
            if( value != null )
            {
              Add( value );
              value.ParentElement = this;
            }  
          }
        }

        /// <summary>
        /// Gets a generic subcollection that contains objects of the specified type "TSub".
        /// </summary>
        /// <typeparam name="TSub">Type of the objects to be contained in the subcollection.</typeparam>
        /// <returns>A subcollection that allows access to the IIeee1722TpAcfConnection_AcfTransportedBus that are instances of type "TSub".</returns>
        /// <remarks>
        /// The subcollection recieves all changes that are applied to the parent collection. The subcollection reflects
        /// immediately all these changes.<p/>
        /// Changing or creating the subcollection does not affect the parent.
        /// </remarks>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>( ) where TSub : class, IIeee1722TpAcfConnection_AcfTransportedBus
        {
          // The subcollection is a filtered view over this list, not a copy, so it reflects later
          // changes here.
          return new AutosarObjectChoiceSubcollection<TSub, IIeee1722TpAcfConnection_AcfTransportedBus>( this );
        }

        /// <summary>
        /// Adds an item to the "Ieee1722TpAcfConnection_AcfTransportedBussCollection" instance.
        /// </summary>
        /// <param name="item">Item to add into the collection.</param>
        public void Add( IIeee1722TpAcfConnection_AcfTransportedBus item )
        {
          // The parent is set after the base add, so every entry added through this method points
          // back to this collection.
          base.Add( item );
          item.ParentElement = this;
        }

        /// <summary>
        /// Creates new object of the given type in the current collection.
        /// </summary>
        /// <typeparam name="TT">Type of the new element.</typeparam>
        /// <param name="shortName">Short name of the new element to be created. <i>null</i> if the short name should not be set.</param>
        /// <returns>Newly created instance of type "TT".</returns>
        public new TT AddNew<TT>( string shortName = null  ) where TT : class, IIeee1722TpAcfConnection_AcfTransportedBus
        {
          // The short name goes to the factory and is assigned again below after the add, so the
          // name is set once the element already has its parent.
          TT newElem = V4xxMain.Factory.CreateInstanceOf<TT>( shortName );

          Add( newElem );

          if ( shortName != null )
          {
            newElem.ShortName = shortName;
          }

          return newElem;
        }

        /// <summary>
        /// Creates a new instance of the type "IIeee1722TpAcfCan" within the parent collection for this instance and
        /// adds it in this collection.
        /// </summary>
        /// <param name="shortName">Short name of the new element to be created. <i>null</i> if the short name should not be set.</param>
        /// <returns>Newly created instance of the type "IIeee1722TpAcfCan".</returns>
        public IIeee1722TpAcfCan AddNewIeee1722TpAcfCan( string shortName = null )
        {
          // Unlike AddNew, this factory call takes no short name; the name is only applied after
          // the element is added and parented.
          IIeee1722TpAcfCan newElem = V4xxMain.Factory.CreateIeee1722TpAcfCan( );
          Add( newElem );
          if ( shortName != null )
          {
            newElem.ShortName = shortName;
          }

          return newElem;
        }

        /// <summary>
        /// Creates a new instance of the type "IIeee1722TpAcfLin" within the parent collection for this instance and
        /// adds it in this collection.
        /// </summary>
        /// <param name="shortName">Short name of the new element to be created. <i>null</i> if the short name should not be set.</param>
        /// <returns>Newly created instance of the type "IIeee1722TpAcfLin".</returns>
        public IIeee1722TpAcfLin AddNewIeee1722TpAcfLin( string shortName = null )
        {
          IIeee1722TpAcfLin newElem = V4xxMain.Factory.CreateIeee1722TpAcfLin( );
          Add( newElem );
          if ( shortName != null )
          {
            newElem.ShortName = shortName;
          }

          return newElem;
        }

        /// <summary>
        /// Inserts an item to the "Ieee1722TpAcfConnection_AcfTransportedBussCollection" instance at the specified index.
        /// </summary>
        /// <param name="index">zero-based index, at which item should be inserted.</param>
        /// <param name="item">Item to insert into the collection.</param>
        public void Insert( int index, IIeee1722TpAcfConnection_AcfTransportedBus item )
        {
          base.Insert( index, item );
          item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation so sorting is reached only through the ISortableCollection
        /// interface.
        /// </summary>
        void ISortableCollection.Sort( )
        {
          base.Sort( );
        }

        #endregion
    }
}
