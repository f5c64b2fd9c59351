using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Collection of applied-standard references that parents each added or inserted item to this
   /// collection.
   /// </summary>
   public class AppliedStandardObjectRefCollection: 
      AutosarObjectCollection<IAppliedStandardObjectRef>,
      IAppliedStandardObjectRefCollection
   {
      #region Constructors

      /// <summary>
      /// Initializes a new instance of the AppliedStandardObjectRefCollection class.
      /// </summary>
      public AppliedStandardObjectRefCollection()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the AppliedStandardObjectRefCollection class and 
      /// sets the parent of the collection.
      /// </summary>
      /// <param name="parent">the parent, which shall aggregate the collection</param>
      public AppliedStandardObjectRefCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion // Constructors

      #region IList members

      /// <summary>
      /// Adds an item to the collection. 
      /// The parent of the item will be updated and set to the parent of the
      //  collection.
      /// </summary>
      /// <param name="item">The object to add to the collection.</param>
      public void Add(IAppliedStandardObjectRef item)
      {
         base.Add(item);
         // Parenting happens after the base add. A null item fails here.
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new item in the collection. 
      /// </summary>
      /// <returns>The object added to the collection.</returns>
      public IAppliedStandardObjectRef AddNew()
      {
         // New references start with the default Dest and no target. Callers set Target to make
         // them resolvable.
         IAppliedStandardObjectRef item = new AppliedStandardObjectRef();
         Add(item);
         return item;
      }

      /// <summary>
      /// Inserts an item to the collection at the specified index. 
      /// The parent of the item will be updated and set to the parent of the
      /// collection.
      /// </summary>
      /// <param name="index">The zero-based index at which value</param>
      /// should be inserted. <param name="item">The object to insert into the 
      /// collection.</param>
      public void Insert(Int32 index, IAppliedStandardObjectRef item)
      {
         base.Insert(index, (IAppliedStandardObjectRef) item);
         // Insert re-parents the item just as Add does.
         item.ParentElement = this;
      }

      #endregion // IList members

      #region ISortableCollection members

      /// <summary>
      /// Sorts the items of the collection.
      /// </summary>
      void ISortableCollection.Sort()
      {
         ((List<IAppliedStandardObjectRef>) this).Sort();
      }

      #endregion // ISortableCollection members
   }
}
