using System;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// generic collection class for autosar objects of type IPskIdentityToKeySlotMapping
   /// </summary> 
   public class PskIdentityToKeySlotMappingCollection : AutosarObjectCollection<IPskIdentityToKeySlotMapping>, ISortableCollection, IPskIdentityToKeySlotMappingCollection
   {
      #region Constructor

      public PskIdentityToKeySlotMappingCollection() : base()
      {
      }

      public PskIdentityToKeySlotMappingCollection(IAutosarObjectBase parent) : base(parent)
      {
      }
      #endregion

      /// <summary>
      /// Indexer to find contained elements of this collection by Shortname.
      /// Case sensitive. 
      /// If no matching item is found the indexer will return null.
      /// </summary>
      /// <param name="shortName"></param>
      public IPskIdentityToKeySlotMapping this[string shortName]
      {
         // Walks the items in order and returns the first exact, case-sensitive match, so with
         // duplicate short names only the earliest is found.
         get
         {
            var enumerator = this.GetEnumerator();
            while (enumerator.MoveNext())
            {
               var element = enumerator.Current;
               if (element.ShortName == shortName)
               {
                  return element;
               }
            }
            return null;
         }
         // Replaces the first item whose short name matches, or removes it when the value is null,
         // or appends the value when nothing matches; a null value with no match does nothing.
         set
         {
            for (var i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     // The parent is set after the slot is replaced, so the new item points to
                     // this collection and not to its previous owner.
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
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Adds a new Item at the end of the collection.
      /// Sets the parent of the added Item.
      /// </summary>
      /// <param name="item">the AUTOSAR object to be added to the collection</param>
      public new void Add(IPskIdentityToKeySlotMapping item)
      { 
         base.Add(item);
         // The parent is set after the base add, so an exception from the base leaves the item's
         // parent unchanged; a null item throws here.
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new item to the collection.
      /// </summary>
      /// <param name="shortName">Set the ShortName attribute of the item.</param> 
      public IPskIdentityToKeySlotMapping AddNew(string shortName = null)
      {
         // The factory is called with a null parent, and the Add call that follows sets the parent
         // to this collection.
         var newObject = V4xxMain.Factory.CreatePskIdentityToKeySlotMapping(null);
         Add(newObject);
         // With no short name given, the item keeps whatever name the factory gave it.
         if (shortName != null)
         {
            newObject.ShortName = shortName;
         }
         return newObject;
      }

      /// <summary>
      /// Adds a new Item to the collection, at the specified position.
      /// Sets the parent of the added Item.
      /// </summary>
      /// <param name="index">Position for the new element</param>
      /// <param name="item">Item to be inserted</param>
      public new void Insert(int index, IPskIdentityToKeySlotMapping item)
      { 
         // As with Add, an index outside the range throws in the base before the parent is set.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      ///  Sorts collection elements alphabetically by name of elements. Only use for collections, which contain ReferrableAutosarObjects
      /// </summary>
      void ISortableCollection.Sort()
      { 
         base.Sort();
      }
   }
}
