/*
 * Holds BSW implementation references and sets each item's ParentElement to this collection
 * whenever the item enters through Add, Insert or AddNew.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// smart collection of all BswImplementationObjectRef elements. 
   /// </summary>
   public class BswImplementationObjectRefCollection : AutosarObjectCollection<IBswImplementationObjectRef>, IBswImplementationObjectRefCollection
   {
      #region Constructor
      public BswImplementationObjectRefCollection() : base()
      {}

      public BswImplementationObjectRefCollection(IAutosarObjectBase parent) : base (parent) {}
      #endregion
      #region IList Members
      /// <summary>
      /// ParentElement is set to the collection itself, not to the collection's owner.
      /// </summary>
      public void Add(IBswImplementationObjectRef item)
      {
         base.Add(item);
         item.ParentElement = this;
      }
      #endregion

      #region IAutosarObjectCollection Members
      /// <summary>
      /// Creates a reference with no parent and routes it through Add, which attaches it to this
      /// collection.
      /// </summary>
      public IBswImplementationObjectRef AddNew()
      {
         IBswImplementationObjectRef bswImplementationObjectRef = new BswImplementationObjectRef();
         this.Add(bswImplementationObjectRef);
         return bswImplementationObjectRef;
      }
      #endregion

      #region Inherited from ISortableCollection
      public void Insert(int index, IBswImplementationObjectRef item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }
      /// <summary>
      /// Explicit implementation, so sorting through ISortableCollection uses the base ordering.
      /// </summary>
      void ISortableCollection.Sort()
      {
         base.Sort();
      }
      #endregion
   }
}
