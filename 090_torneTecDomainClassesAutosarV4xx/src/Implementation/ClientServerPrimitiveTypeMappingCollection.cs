/*
 * Ordered collection of argument-to-signal mappings that sets itself as the parent of each item it
 * adds, creates or inserts through its own methods.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// IClientServerPrimitiveTypeMapping collection.
   /// </summary>
   public class ClientServerPrimitiveTypeMappingCollection : AutosarObjectCollection<IClientServerPrimitiveTypeMapping>, IClientServerPrimitiveTypeMappingCollection
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public ClientServerPrimitiveTypeMappingCollection() : base()
      {
      }
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="parent">Object owning this collection.</param>
      public ClientServerPrimitiveTypeMappingCollection(IAutosarObjectBase parent) : base(parent)
      {
      }
      /// <summary>
      /// Hides the base Add, so only calls made through this type assign the parent.
      /// </summary>
      public new void Add(IClientServerPrimitiveTypeMapping item)
      {
         base.Add(item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }
      public IClientServerPrimitiveTypeMapping AddNew()
      {
         // Items come from the V4xx factory instead of a direct constructor, and the following Add
         // then makes this collection their parent.
         IClientServerPrimitiveTypeMapping item = V4xxMain.Factory.CreateClientServerPrimitiveTypeMapping();
         Add(item);
         return item;
      }
      public new void Insert(int index, IClientServerPrimitiveTypeMapping item)
      {
         // Inserts at index first and then parents the item, in the same order Add uses.
         base.Insert(index, item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }
   }
}
