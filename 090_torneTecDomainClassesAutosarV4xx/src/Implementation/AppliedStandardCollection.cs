using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Collection of applied standards that sets each added or inserted item's ParentElement to this
   /// collection, and supports lookup by short name.
   /// </summary>
   public class AppliedStandardCollection:
      AutosarObjectCollection<IAppliedStandard>,
      IAppliedStandardCollection
   {
      #region Constructors

      /// <summary>
      /// Initializes a new instance of the AppliedStandardCollection class.
      /// </summary>
      public AppliedStandardCollection()
         : base()
      {
      }

      /// <summary>
      /// Initializes a new instance of the AppliedStandardCollection class and 
      /// sets the parent of the collection.
      /// </summary>
      /// <param name="parent">the parent, which shall aggregate the collection</param>
      public AppliedStandardCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      #endregion // Constructors

      #region IListItems

      /// <summary>
      /// Gets or sets the appliedStandard by shortName.
      /// </summary>
      /// <param name="shortName">The short name of the appliedStandard.</param>
      /// <returns>The appliedStandard with the given shortName or 'null' if not found.</returns>
      public IAppliedStandard this[String shortName]
      {
         // Linear scan that returns the first match, so a duplicate short name hides every later
         // element with that name. An absent name yields null.
         get
         {
            foreach (IAppliedStandard element in this)
            {
               if (element.ShortName == shortName)
               {
                  return element;
               }
            }
            return null;
         }
         // Assigning replaces the first element with a matching short name. Assigning null removes
         // that element, and an unmatched non-null value is appended.
         set
         {
            for (Int32 i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     // The replaced element keeps its old ParentElement, since only the new value
                     // is re-parented.
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(i);
                  }
                  // Only the first match is replaced or removed. Later duplicates stay untouched.
                  return;
               }

            }
            // Assigning null for a name that is not present does nothing.
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      #endregion // IListItems

      #region IList members

      /// <summary>
      /// Adds an item to the collection. 
      /// The parent of the item will be updated and set to the parent of the
      //  collection.
      /// </summary>
      /// <param name="item">The object to add to the collection.</param>
      public void Add(IAppliedStandard item)
      {
         // The parent is set after the base add, so an item passed as null fails only at this
         // assignment.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Creates a new item in the collection. 
      /// Optionally, a shortName can be set.
      /// </summary>
      /// <param name="shortName">The short name of the new item.</param>
      /// <returns>The object added to the collection.</returns>
      public IAppliedStandard AddNew(String shortName = null)
      {
         // The short name is assigned after the item is added, so the item is already parented
         // when ShortName changes.
         IAppliedStandard item = V4xxMain.Factory.CreateAppliedStandard();
         Add(item);
         if (shortName != null)
         {
            item.ShortName = shortName;
         }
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
      public void Insert(Int32 index, IAppliedStandard item)
      {
         // The item is re-parented here too, so Insert and Add leave items in the same state.
         base.Insert(index, (IAppliedStandard) item);
         item.ParentElement = this;
      }

      #endregion // IList members

      #region ISortableCollection members

      /// <summary>
      /// Sorts the items of the collection.
      /// </summary>
      void ISortableCollection.Sort()
      {
         ((List<IAppliedStandard>) this).Sort();
      }

      #endregion // ISortableCollection members
   }
}
