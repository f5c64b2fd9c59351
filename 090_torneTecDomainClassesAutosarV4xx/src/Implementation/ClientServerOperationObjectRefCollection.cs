/*
 * Ordered collection of client-server operation references that makes itself the parent of each
 * item added through its own Add, AddNew or Insert.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// IClientServerOperationObjectRef collection.
   /// </summary>
   public class ClientServerOperationObjectRefCollection : AutosarObjectCollection<IClientServerOperationObjectRef>, IClientServerOperationObjectRefCollection, ISortableCollection
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public ClientServerOperationObjectRefCollection() : base()
      {
      }
      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="parent">Object owning this collection.</param>
      public ClientServerOperationObjectRefCollection(IAutosarObjectBase parent) : base(parent)
      {
      }
      /// <summary>
      /// Hides the base Add, so the parent is set only when the call is made through this type; a
      /// call through a base-typed reference skips it.
      /// </summary>
      public new void Add(IClientServerOperationObjectRef item)
      {
         base.Add(item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }
      public IClientServerOperationObjectRef AddNew()
      {
         // Created without a parent; the following Add supplies this collection as its parent.
         IClientServerOperationObjectRef item = new ClientServerOperationObjectRef();
         Add(item);
         return item;
      }
      public new void Insert(int index, IClientServerOperationObjectRef item)
      {
         base.Insert(index, item);
         ((IAutosarObjectBase)item).ParentElement = this;
      }
      /// <summary>
      /// Exposes the inherited sort through the ISortableCollection interface.
      /// </summary>
      void ISortableCollection.Sort()
      {
         Sort();
      }
   }
}
