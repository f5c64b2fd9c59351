namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   
 

   /// <summary>
   /// A collection of HwAttributeDef objects. 
   /// </summary>
   public class HwAttributeDefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<V4xx.IHwAttributeDef>, torneTec.DomainClasses.Autosar.V4xx.IHwAttributeDefCollection
   {
   
      #region HwAttributeDefCollection implementation (hand over to template code)
      #region Constructors

      /// <summary>
      /// provides a new instance of this class
      /// </summary>
      public HwAttributeDefCollection()
      {
      }

      /// <summary>
      /// provides a new instance of this class
      /// </summary>
      /// <param name="parent">The parent object containing the collection.</param>
      public HwAttributeDefCollection( Foundation.IAutosarObjectBase parent ) : base( parent )
      {
      }
      #endregion Constructors



      #region HwAttributeDefCollection indexer
      /// <summary>
      /// Gets / sets the element with the given name.
      /// </summary>
      /// <remarks> The setter removes the specified object from any existing collection, i.e. it does not allow to put the same object into multiple collections.</remarks>
      public new IHwAttributeDef this [ string shortName ]
      {
         get
         {
            foreach ( V4xx.IHwAttributeDef item in this )
            {
               if ( item.ShortName == shortName )
               {
                  return item;
               }
            }
            return null;
         }
         set
         {
            // Only the first item with the name is replaced, or removed when value is null. If
            // there is no match, a non-null value is appended; a null value does nothing.
            for (int i = 0; i  < Count; i++ )
            {
               var item = base[ i ];
               if ( item.ShortName == shortName )
               {
                  if ( value != null )
                  {
                     base[ i ] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt( i );
                  }
                  return;
               }
            }
            if ( value != null )
            {
               Add( value );
               value.ParentElement = this;
            }
         }
      }
      #endregion HwAttributeDefCollection indexer

      /// <summary>
      /// Add a new V4xx.IHwAttributeDef object to the end of the collection.
      /// </summary>
      /// <param name="item">The object to be added.</param>
      public new void Add( V4xx.IHwAttributeDef item )
      {
         base.Add( item );
         // Every insertion path sets ParentElement to this collection, so items always point back
         // to the collection that holds them.
         item.ParentElement = this;
      }


      /// <summary>
      /// Create a new instance of V4xx.HwAttributeDef and add it to the end of the collection.
      /// </summary>
      /// <param name="shortName">The short name of the new object added.</param>
      public new IHwAttributeDef AddNew( string shortName = null )
      {
         // The item is added before ShortName is set. It already has its parent while any logic
         // triggered by the name change runs.
         var newItem = V4xx.V4xxMain.Factory.CreateHwAttributeDef( null );
         Add( newItem );
         if ( shortName != null ) { newItem.ShortName = shortName; }
         return newItem;
      }


      /// <summary>
      /// Insert a new V4xx.IHwAttributeDef object into the collection.
      /// </summary>
      /// <param name="index">The index where the new object is inserted.</param>
      /// <param name="item">The object to be inserted.</param>
      public new void Insert( Int32 index, V4xx.IHwAttributeDef item )
      {
         base.Insert( index, item );
         item.ParentElement = this;
      }


      #region Sort handlers
      /// <summary>
      /// This methods sorts the items of this collection.
      /// </summary>
      void Foundation.ISortableCollection.Sort()
      {
         base.Sort();
      }


      #endregion Sort handlers
   #endregion HwAttributeDefCollection implementation (hand over to template code)

   }
}
