/*
 * Keeps an ordered list of value-set references and sets each added or inserted reference's
 * ParentElement to this collection. AddNew creates a fresh unparented reference and adds it, and
 * sorting through ISortableCollection is forwarded to the inherited Sort.
 */
using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class SwSystemconstantValueSetObjectRefCollection : AutosarObjectCollection<ISwSystemconstantValueSetObjectRef>, ISwSystemconstantValueSetObjectRefCollection
   {
      #region Constructors

      public SwSystemconstantValueSetObjectRefCollection() : base() { }

      public SwSystemconstantValueSetObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

      #endregion

      #region IList<ISwSystemconstantValueSetObjectRef> Members

      /// <summary>
      /// Hides the base Add, so only calls made through this type or a matching interface set
      /// ParentElement.
      /// </summary>
      public new void Add(ISwSystemconstantValueSetObjectRef item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      public ISwSystemconstantValueSetObjectRef AddNew()
      {
         // Constructed directly rather than through a factory; Add then supplies the parent link.
         ISwSystemconstantValueSetObjectRef item = new SwSystemconstantValueSetObjectRef();
         Add(item);
         return item;
      }

      public new void Insert(Int32 index, ISwSystemconstantValueSetObjectRef item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion

      #region ISortableCollection Members
      void ISortableCollection.Sort()
      {
         // The explicit member is not visible by simple name, so this call reaches the inherited
         // Sort instead of recursing.
         Sort();
      }
      #endregion

   }
}
