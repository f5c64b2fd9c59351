using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// The collection sets itself as ParentElement of every item it takes in, through every entry
   /// point shown here.
   /// </summary>
   public class IdsmTrafficLimitationCollection : AutosarObjectCollection<IIdsmTrafficLimitation> , IIdsmTrafficLimitationCollection
   {
      #region Constructors

      public IdsmTrafficLimitationCollection()
      {
      }

      public IdsmTrafficLimitationCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion Constructors

      #region Element Access

      /// <summary>
      /// Returns the element with the specified shortName from the collection.
      /// When setting an element with the specified shortName to a non-<c>null</c> value,
      /// an existing object with the same shortName will be replaced.
      /// If set to <c>null</c>, an existing object with the same shortName will be deleted.
      /// When no object with the specified shortName exists, setting a non-<c>null</c> value will add it to the collection.
      /// </summary>
      public IIdsmTrafficLimitation this[String shortName]
      {
         get
         {
            // Linear search that returns the first item with a matching short name, or null if
            // there is none.
            foreach (IIdsmTrafficLimitation obj in this)
            {
               if (obj.ShortName == shortName)
               {
                  return obj;
               }
            }
            return null;
         }
         set
         {
            // Only the first match is replaced or removed; later items with the same short name
            // stay.
            for (Int32 i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(i);
                  }
                  return;
               }
            }
            if (value != null)
            {
               base.Add(value);
               value.ParentElement = this;
            }
         }
      }

      #endregion Element Access

      /// <summary>
      /// Adds an object to the collection.
      /// Collections are containers in AUTOSAR, so the parent of the added object is set to the collection's parent.
      /// </summary>
      /// <param name="item">The object to add.</param>
      public void Add(IIdsmTrafficLimitation item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Create a new Object and add it to the collection. 
      /// </summary>
      public IIdsmTrafficLimitation AddNew(String shortName = null)
      {
         // Add runs before the short name is set, so the object already has its parent when its
         // name is assigned.
         IIdsmTrafficLimitation newItem = V4xxMain.Factory.CreateIdsmTrafficLimitation();
         Add(newItem);
         if (shortName != null)
         {
            newItem.ShortName = shortName;
         }
         return newItem;
      }

      /// <summary>
      /// Inserts an object at the specified position in the collection.
      /// The object is added as a child to the object to which collection belongs.
      /// </summary>
      /// <param name="index">The position to insert the object at.</param>
      /// <param name="item">The object to insert.</param>
      public void Insert(Int32 index, IIdsmTrafficLimitation item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #region ISortableCollection

      void ISortableCollection.Sort()
      {
         base.Sort();
      }

      #endregion ISortableCollection
   }
}
