using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>Collection of <see cref="ICryptoKeySlot"/> instances.</summary>
   public class CryptoKeySlotCollection : AutosarObjectCollection<ICryptoKeySlot>, ICryptoKeySlotCollection, ISortableCollection
   {
      /// <summary>Creates an instance of class <see cref="CryptoKeySlotCollection"/>.</summary>
      public CryptoKeySlotCollection()
      {
      }

      /// <summary>Creates an instance of class <see cref="CryptoKeySlotCollection"/>.</summary>
      public CryptoKeySlotCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>Selects an item of the collection by its short name. The set operation can can also delete and add an item with the given short name.</summary>
      public ICryptoKeySlot this[string shortName]
      {
         get
         {
            // Linear scan by exact, case-sensitive match; with duplicate short names the first
            // match wins, and a miss returns null.
            foreach (ICryptoKeySlot item in this)
            {
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }
            return null;
         }
         set
         {
            for (int i = 0; i < Count; i++)
            {
               // Only the first matching item is replaced or removed; later duplicates stay in the
               // list.
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     // Assigning null to an existing name removes that item; assigning null to an
                     // unknown name changes nothing.
                     RemoveAt(i);
                  }
                  return;
               }
            }
            if (value != null)
            {
               // An unknown name with a non-null value appends it, so the setter acts as an
               // upsert.
               base.Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>Overloaded; see base method.</summary>
      public new void Add(ICryptoKeySlot item)
      {
         base.Add(item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      /// <summary>Adds a new element and returns it.</summary>
      public ICryptoKeySlot AddNew(string shortName = null)
      {
         ICryptoKeySlot newItem = V4xxMain.Factory.CreateCryptoKeySlot(null);
         Add(newItem);
         // The short name is set after the item is added, so a null argument leaves the factory
         // default in place.
         if (shortName != null)
            newItem.ShortName = shortName;
         return newItem;
      }

      /// <summary>Overloaded; see base method.</summary>
      public new void Insert(int index, ICryptoKeySlot item)
      {
         base.Insert(index, item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }

      void ISortableCollection.Sort()
      {
         base.Sort();
      }
   }
}
