using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Implementation of the IClientIdDefinitionSetObjectRefCollection interface.
   /// </summary>
   public class ClientIdDefinitionSetObjectRefCollection : AutosarObjectCollection<IClientIdDefinitionSetObjectRef>, IClientIdDefinitionSetObjectRefCollection
   {
      /// <summary>
      /// Initializes a new instance of the <see cref="ClientIdDefinitionSetObjectRefCollection"/> class.
      /// </summary>
      public ClientIdDefinitionSetObjectRefCollection() : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="ClientIdDefinitionSetObjectRefCollection"/> class with a parent object.
      /// </summary>
      /// <param name="parent">The parent object</param>
      public ClientIdDefinitionSetObjectRefCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Adds an object to the end of the ClientIdDefinitionSetObjectRefCollection.
      /// </summary>
      /// <param name="item">The object to be added to the end of the ClientIdDefinitionSetObjectRefCollection.</param>
      public void Add(IClientIdDefinitionSetObjectRef item)
      {
         // The parent is set after the base add, so the item is already in the collection when it
         // receives its parent.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new ClientIdDefinitionSetObjectRef object, adds it to the end of the ClientIdDefinitionSetObjectRefCollection and returns it.
      /// </summary>
      public IClientIdDefinitionSetObjectRef AddNew()
      {
         // Created directly rather than through the factory; Add sets this collection as its
         // parent.
         IClientIdDefinitionSetObjectRef result = new ClientIdDefinitionSetObjectRef();
         Add(result);
         return result;
      }

      /// <summary>
      /// Inserts an object into the IClientIdDefinitionSetObjectRefCollection at the specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which item should be inserted.</param>
      /// <param name="item">The object to insert.</param>
      public void Insert(int index, IClientIdDefinitionSetObjectRef item)
      {
         // Inserting shifts later items up by one; the item is parented to this collection like
         // with Add.
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Explicit implementation, so sorting is reachable only through ISortableCollection.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
   }
}
