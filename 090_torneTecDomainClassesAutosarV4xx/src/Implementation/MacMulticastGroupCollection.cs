using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// A MacMulticastGroupCollection is a specialized AutosarObjectCollection that exclusively holds objects of type IMacMulticastGroup.
   /// </summary>
   public class MacMulticastGroupCollection : AutosarObjectCollection<IMacMulticastGroup>, IMacMulticastGroupCollection
   {
      /// <summary>
      /// Initializes a new instance of this class as a standalone instance.
      /// </summary>
      public MacMulticastGroupCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of this class as a child of the given parent.
      /// </summary>
      public MacMulticastGroupCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>Retrieves a named element from the collection as IMacMulticastGroup.</summary>
      public IMacMulticastGroup this[string shortName]
      {
         get
         {
            // Linear search that returns the first match. Duplicate short names are not prevented,
            // so later items with the same name cannot be reached by name.
            foreach (IMacMulticastGroup item in this)
            {
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }

            return null;
         }

         // Setting a name that already exists replaces or, with null, removes only the first
         // match. An unknown name with a non-null value appends the value. Its own ShortName is
         // not checked against the key.
         set
         {
            for (int i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     // The parent is set after the item has been placed, so the item is never held
                     // by the collection without this collection as its parent.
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
               // Add below already sets the parent, so this second assignment has no further
               // effect.
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Adds an object to collection.
      /// </summary>
      /// <param name="item">The value to be added at the end of the collection.</param>
      public new void Add(IMacMulticastGroup item)
      {
         base.Add(item);
         // Keeps the rule that every item's ParentElement is the collection holding it. A null
         // item throws here after base.Add.
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new element of type IMacMulticastGroup to the collection.
      /// </summary>
      public IMacMulticastGroup AddNew(string shortName = null)
      {
         // Created through the factory, so that a replaced factory supplies the concrete type.
         IMacMulticastGroup value = V4xxMain.Factory.CreateMacMulticastGroup();
         Add(value);
         if (shortName != null)
         {
            // The short name is assigned only after Add, when the item already has this collection
            // as its parent. Null leaves the factory default in place.
            value.ShortName = shortName;
         }
         return value;
      }

      /// <summary>
      /// Inserts an element into the collection at the position specified by the index argument.
      /// </summary>
      public new void Insert(int index, IMacMulticastGroup item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Sorting is only exposed through ISortableCollection. The order is whatever the base Sort
      /// defines.
      /// </summary>
      void ISortableCollection.Sort()
      {
         this.Sort();
      }
   }
}
