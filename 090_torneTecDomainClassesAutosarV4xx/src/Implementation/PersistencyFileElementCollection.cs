/*
 * Holds PersistencyFileElement items and sets each added item's ParentElement to the collection
 * itself, whether it arrives through Add, Insert, AddNew or the short-name indexer. The indexer
 * looks items up by short name with a linear scan, and the first match wins.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using System;
   using System.Collections.Generic;

   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;

   public class PersistencyFileElementCollection : AutosarObjectCollection<IPersistencyFileElement>,
                                                   IPersistencyFileElementCollection
   {
      #region Constructors

      public PersistencyFileElementCollection()
      { }

      public PersistencyFileElementCollection(IAutosarObjectBase parent)
         : base(parent)
      { }

      #endregion

      #region Extended IList<T> members

      /// <summary>
      /// Returns the first item whose ShortName equals the key, or null. Duplicate short names are
      /// allowed, and later duplicates are never reached this way.
      /// </summary>
      public IPersistencyFileElement this[string shortName]
      {
         get
         {
            foreach (IPersistencyFileElement elem in this)
            {
               if (elem.ShortName == shortName)
               {
                  return elem;
               }
            }
            return null;
         }
         // Replaces the first item with a matching name and re-parents the new one. Setting null
         // removes that item. With no match, a non-null value is appended and null does nothing.
         set
         {
            for (int idx = 0; idx < Count; idx++)
            {
               if (this[idx].ShortName == shortName)
               {
                  if (value != null)
                  {
                     base[idx] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(idx);
                  }
                  return;
               }
            }

            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      #endregion

      #region Extended ICollection<T> members

      public void Add(IPersistencyFileElement item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      #endregion

      #region Factory methods for this and derived interfaces

      /// <summary>
      /// The element is created with no parent and is parented when Add runs. The short name is
      /// assigned after the item is added, and null leaves the factory's default name.
      /// </summary>
      public IPersistencyFileElement AddNew(string shortName = null)
      {
         IPersistencyFileElement item =
             V4xxMain.Factory.CreatePersistencyFileElement(null) as IPersistencyFileElement;
         Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      #endregion

      #region Overrides of base class Collection<IPersistencyFileElement>

      /// <summary>
      /// Because this method hides the base Insert with new, calls made through a base-class or
      /// interface reference do not set ParentElement here.
      /// </summary>
      public new void Insert(int index, IPersistencyFileElement item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
      #endregion

      #region Explicit ISortableCollection feature implementation
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
      #endregion
   }
}
