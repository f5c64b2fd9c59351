using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using TypeDescriptor = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// A MacSecCipherSuiteConfigCollection is a specialized AutosarObjectCollection that exclusively holds objects of type IMacSecCipherSuiteConfig.
   /// </summary>
   public class MacSecCipherSuiteConfigCollection : AutosarObjectCollection<IMacSecCipherSuiteConfig>, IMacSecCipherSuiteConfigCollection
   {
      /// <summary>
      /// Initializes a new instance of this class as a standalone instance.
      /// </summary>
      public MacSecCipherSuiteConfigCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of this class as a child of the given parent.
      /// </summary>
      public MacSecCipherSuiteConfigCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      /// <summary>
      /// Adds an object to collection.
      /// </summary>
      /// <param name="item">The value to be added at the end of the collection.</param>
      public new void Add(IMacSecCipherSuiteConfig item)
      {
         base.Add(item);
         // Keeps ParentElement pointing at the collection holding the item. A null item fails here
         // after base.Add.
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new element of type IMacSecCipherSuiteConfig to the collection.
      /// </summary>
      public IMacSecCipherSuiteConfig AddNew()
      {
         // Created through the factory, so that a replaced factory supplies the concrete type.
         IMacSecCipherSuiteConfig value = V4xxMain.Factory.CreateMacSecCipherSuiteConfig();
         Add(value);
         return value;
      }

      /// <summary>
      /// Inserts an element into the collection at the position specified by the index argument.
      /// </summary>
      public new void Insert(int index, IMacSecCipherSuiteConfig item)
      {
         // The parent is set only after base.Insert succeeds, so a bad index leaves the item's
         // parent unchanged.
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
