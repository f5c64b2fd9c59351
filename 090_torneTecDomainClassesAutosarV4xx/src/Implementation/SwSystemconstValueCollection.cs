/*
 * Keeps an ordered list of system-constant values and makes each added or inserted item point back
 * to the list through ParentElement. Items can be created through the V4xx factory with AddNew,
 * looked up by short name through the string indexer, and sorted through the ISortableCollection
 * interface.
 */
using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// A collection of SwSystemconstValue.
   /// </summary>
   public class SwSystemconstValueCollection : AutosarObjectCollection<ISwSystemconstValue>, ISwSystemconstValueCollection
   {
      #region Constructors

      /// <summary>
      /// Standard constructor.
      /// </summary>
      public SwSystemconstValueCollection() : base() { }

      /// <summary>
      /// This constructor is used internally only.
      /// </summary>
      /// <param name="parent">Parent AutosarObject.</param>
      public SwSystemconstValueCollection(IAutosarObjectBase parent) : base(parent) { }

      #endregion

      #region IReferrableCollection Members

      public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
      {
         get
         {
            torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
            // Asks each item in turn for shortName and returns the first non-null answer, so
            // earlier items win; an empty collection or no match gives null.
            foreach (torneTec.DomainClasses.Autosar.Foundation.IAutosarObject item in this)
            {
               result = item[shortName];
               if (result != null) return result;
            }

            return null;
         }
      }

      #endregion

      #region IList<ISwSystemconstValue> Members

      /// <summary>
      /// Hides the base Add rather than overriding it, so a call through a reference typed as the
      /// base collection class skips the ParentElement assignment.
      /// </summary>
      public new void Add(ISwSystemconstValue item)
      {
         base.Add(item);
         // The parent link is set only after base.Add has returned.
         item.ParentElement = this; 
      }

      public ISwSystemconstValue AddNew()
      {
         // Goes through Add, so the new factory-made value is already parented when it is
         // returned.
         ISwSystemconstValue item = V4xxMain.Factory.CreateSwSystemconstValue();
         Add(item);
         return item;
      }

      public new void Insert(Int32 index, ISwSystemconstValue item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion

      #region ISortableCollection Members
      void ISortableCollection.Sort()
      {
         // Explicit interface members cannot be reached by simple name, so this Sort() binds to
         // the inherited method and does not recurse.
         Sort();
      }
      #endregion

   }
}
