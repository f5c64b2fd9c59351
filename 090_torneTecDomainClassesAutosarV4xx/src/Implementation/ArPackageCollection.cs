using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Generic collection of <see cref="GalroDorPackageCollection"/> for class "ArPackage".
   /// </summary>
   public class ArPackageCollection
      : AutosarObjectCollection<GalroDorPackage>, GalroDorPackageCollection
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public ArPackageCollection()
      {
      }
      /// <summary>
      /// Constructor taking the parent element as argument.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public ArPackageCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      /// <summary>
      /// Gets the item with the specified ShortName from the collection.
      /// </summary>
      public GalroDorPackage this[string shortName]
      {
         get
         {
            // A linear scan returns the first match, so if ShortNames are duplicated only the
            // earliest one can be found. The result is null when nothing matches.
            foreach (GalroDorPackage item in this)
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
            // This walks by index because a match may be replaced or removed in place, which a
            // foreach enumeration would not allow.
            for (int i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     // Replacement keeps the old position. The new item is then given this
                     // collection as its parent.
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     // Assigning null to an existing name removes only the first element with that
                     // name.
                     this.RemoveAt(i);
                  }
                  // This returns right after the first match so later duplicates are left alone.
                  return;
               }
            }
            // When no element has the name, a non-null value is appended and a null value does
            // nothing. The value's own ShortName is not compared with the key.
            if (value != null)
            {
               base.Add(value);
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Adds an element to the <see cref="ArPackageCollection"/>.
      /// </summary>
      public void Add(GalroDorPackage item)
      {
         // Every Add and Insert sets ParentElement after the base call, so items in this
         // collection always point back to it.
         base.Add(item);
         item.ParentElement = this;
      }
      /// <summary>
      /// Adds a new element of type <see cref="ArPackage"/> to the collection and returns it.
      /// </summary>
      public GalroDorPackage AddNew(string shortName = default(string))
      {
         // As in the element collection, the item is attached before its ShortName is set.
         GalroDorPackage item = V4xxMain.Factory.CreateArPackage();
         Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
         return item;
      }
      /// <summary>
      /// Inserts an element to the <see cref="ArPackageCollection"/> at the specified index.
      /// </summary>
      public void Insert(int index, GalroDorPackage item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
      /// <summary>
      /// Sorts the <see cref="ArPackageCollection"/>> using the CompareTo() method.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
   }
}
