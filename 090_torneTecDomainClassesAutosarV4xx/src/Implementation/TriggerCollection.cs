namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System;

  /// <summary>
  /// The collection class of the Trigger object. Each interface of the Autosar object is stored as its own typed collection in the collection class to access the interface properties directly.
  /// </summary>
   public class TriggerCollection : AutosarObjectCollection<ITrigger>, ITriggerCollection
   {
      /// <summary>
      /// Default constructor.
      /// </summary>
      public TriggerCollection()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the TriggerCollection class. The parent object is used to run up the containment tree.
      /// </summary>
      /// <param name="parent">The parent of the collection.</param>
      public TriggerCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Gets the Trigger with the provided ShortName.
      /// </summary>
      /// <param name="shortName">The name of the Trigger to get.</param>
      /// <returns>The Trigger with the ShortName if found, null otherwise.</returns>
      public ITrigger this[ string shortName ]
      {
         get
         {
            // Returns the first trigger whose ShortName matches exactly, using ordinal,
            // case-sensitive comparison. Later duplicates are unreachable through this indexer.
            foreach(ITrigger element in this)
            {
               if(element.ShortName == shortName)
               {
                  return element ;
               }
            }
            // Null when no element matches, including for an empty collection.
            return default( ITrigger ) ;
         }
         set
         {
            // Only the first matching element is replaced or removed. Assigning null removes it.
            for(int i = 0 ; i < Count ; i++)
            {
               if(this[i].ShortName == shortName)
               {
                  if(value != null)
                  {
                     this[i] = value ;
                     value.ParentElement = this ;
                  }
                  else
                  {
                     RemoveAt( i ) ;
                  }
                  return ;
               }
            }
            // When no element has the name, a non-null value is appended without checking that its
            // ShortName equals the key. A null value does nothing.
            if(value != null)
            {
               Add(value) ;
               value.ParentElement = this ;
            }
         }
      }

      /// <summary>
      /// Adds the object to the collection and set the object\s parent in the same time (the parent is this collection).
      /// </summary>
      /// <param name="item">The object to add to the collection.</param>
      public new void Add(ITrigger item)
      {
         // Every added trigger's parent is the collection, not the object that owns the
         // collection.
         base.Add(item) ;
         item.ParentElement = this ;
      }

      /// <summary>
      /// Creates a new object and adds it to the collection.
      /// </summary>
      /// <param name="shortName">The ShortName for the new object.</param>
      /// <returns>The new created object.</returns>
      public ITrigger AddNew(string shortName = null)
      {
         ITrigger item = V4xxMain.Factory.CreateTrigger() ;
         // The short name is set after the item is already in the collection and parented.
         Add(item) ;
         if(shortName != null)
         {
            item.ShortName = shortName ;
         }
         return item ;
      }

      /// <summary>
      /// Inserts the object to the collection and set the object\s parent in the same time (the parent is this collection). 
      /// </summary>
      /// <param name="index">Inserts the object at this index.</param>
      /// <param name="item">The object to insert to the collection.</param>
      public new void Insert(int index, ITrigger item)
      {
         // Insertion follows the same parenting rule as Add.
         base.Insert(index, item) ;
         item.ParentElement = this ;
      }

      #region ISortableCollection Members

      /// <summary>
      /// Sorts the collection in place.
      /// </summary>
      void ISortableCollection.Sort()
      {
         // Forwards the non-generic sort request to the base collection's in-place sort.
         Sort() ;
      }

      #endregion
   }
}
