using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// A MacMulticastGroupObjectRefCollection is a specialized AutosarObjectCollection that exclusively holds objects of type IMacMulticastGroupObjectRef.
   /// </summary>
   public class MacMulticastGroupObjectRefCollection : AutosarObjectCollection<IMacMulticastGroupObjectRef>, IMacMulticastGroupObjectRefCollection
   {
      /// <summary>
      /// Initializes a new instance of this class as a standalone instance.
      /// </summary>
      public MacMulticastGroupObjectRefCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of this class as a child of the given parent.
      /// </summary>
      public MacMulticastGroupObjectRefCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Adds an object to collection.
      /// </summary>
      /// <param name="item">The value to be added at the end of the collection.</param>
      public new void Add(IMacMulticastGroupObjectRef item)
      {
         base.Add(item);
         // Keeps ParentElement pointing at the collection holding the item. A null item fails here
         // after base.Add.
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new element of type IMacMulticastGroupObjectRef to the collection.
      /// </summary>
      public IMacMulticastGroupObjectRef AddNew()
      {
         // Created directly, not through the factory, and with no parent. Add then gives it this
         // collection as its parent.
         IMacMulticastGroupObjectRef value = new MacMulticastGroupObjectRef();
         Add(value);
         return value;
      }

      /// <summary>
      /// Inserts an element into the collection at the position specified by the index argument.
      /// </summary>
      public new void Insert(int index, IMacMulticastGroupObjectRef item)
      {
         // The parent is set after insertion, so a failing base.Insert, for example with a bad
         // index, leaves the item's parent unchanged.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Sorting is only reachable through ISortableCollection.
      /// </summary>
      void ISortableCollection.Sort()
      {
         this.Sort();
      }
   }
}
