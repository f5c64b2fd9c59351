using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Holds the fire-and-forget method mappings of one parent and keeps each item's ParentElement
   /// pointing at this collection.
   /// </summary>
   public class FireAndForgetMethodMappingCollection : AutosarObjectCollection<IFireAndForgetMethodMapping>, IFireAndForgetMethodMappingCollection
   {
      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="FireAndForgetMethodMappingCollection"/> class.
      /// </summary>
      public FireAndForgetMethodMappingCollection()
      {         
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="FireAndForgetMethodMappingCollection"/> class.
      /// </summary>
      /// <param name="parent">The parent.</param>
      public FireAndForgetMethodMappingCollection(IAutosarObjectBase parent)
         : base(parent)
      {         
      }
      #endregion

      #region Indexer

      /// <summary>
      /// Gets the object with <paramref name="shortName"/> from the list.
      /// </summary>
      /// <param name="shortName">Short name of the object to be found.</param>
      public IFireAndForgetMethodMapping this[string shortName] 
      {
         get
         {
            // Linear search; the first item whose short name matches is returned, and null if none
            // does, including on an empty collection.
            IEnumerator<IFireAndForgetMethodMapping> enu = GetEnumerator();
            while (enu.MoveNext())
            {
               var obj = enu.Current;
               if (obj.ShortName == shortName)
               {
                  return obj;
               }
            }

            return null;
         }

         set
         {
            // Setting by name replaces the first match in place, setting null removes it, and a
            // name with no match appends the value.
            for (int i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     // The replaced item keeps its old ParentElement; only the new value is
                     // re-parented.
                     value.ParentElement = this;
                     return;
                  }
                  else
                  {
                     RemoveAt(i);
                     return;
                  }
               }
            }

            if (value != null)
            {
               // Add already sets ParentElement, so the next line sets it a second time to the
               // same value.
               Add(value);
               value.ParentElement = this;
            }
         }
      }
      #endregion

      #region Methods

      /// <summary>
      /// Adds the specified item to the collection.
      /// </summary>
      /// <param name="item">The item to be added.</param>
      [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "0", Justification = "Internal framework code, checked outside")]
      public new void Add(IFireAndForgetMethodMapping item)
      {
         // The item must not be null; ParentElement is set right after insertion so the item can
         // find its owner.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new FireAndForgetMethodMapping object and appends it to the list. 
      /// </summary>
      /// <param name="shortName">The short name of the new FireAndForgetMethodMapping.</param>
      /// <returns>The added FireAndForgetMethodMapping object.</returns>
      public IFireAndForgetMethodMapping AddNew(string shortName = null)
      {            
         // The factory is called without a parent; Add sets the parent, and the short name is
         // assigned after the item is in the collection.
         IFireAndForgetMethodMapping item = V4xxMain.Factory.CreateFireAndForgetMethodMapping(null);
         Add(item);

         if (shortName != null)
         {
            item.ShortName = shortName;
         }

         return item;
      }

      /// <summary>
      /// Inserts the specified item at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The item to be inserted.</param>
      [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", MessageId = "1", Justification = "Internal framework code, checked outside")]
      public new void Insert(int index, IFireAndForgetMethodMapping item)
      {
         // As with Add, the item is re-parented to this collection after it is inserted.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Sorts.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
      #endregion

   }
}
