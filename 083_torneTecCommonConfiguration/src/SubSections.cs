/*
 * Holds its own copy of the section names, so later changes to the source collection do not show
 * through, and null input gives an empty list. Callers get the count, access by position and
 * enumeration.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
   /// <remarks/>
   [ClassInterface(ClassInterfaceType.None)]
   [Guid("193CFD72-F919-4E4A-A309-EFA82E2BE95D")]
   [ComVisible(true)]
   public class SubSections : ISubSections
   {
      /// <summary>
      /// List for sub sections.
      /// </summary>
      private List<string> subSections;
      /// <remarks/>
      public SubSections(ICollection<string> subSections)
      {
         if (subSections == null)
         {
            this.subSections = new List<string>();
         }
         else
         {
            // The copy keeps the source collection's enumeration order.
            this.subSections = new List<string>(subSections);
         }
      }

      #region ISubSections Members

      /// <remarks/>
      public int Count
      {
         get
         {
            int result = 0;
            if (subSections != null)
            {
               result = subSections.Count;
            }

            return result;
         }
      }

      /// <remarks/>
      public IEnumerator GetEnumerator()
      {
         return subSections.GetEnumerator();
      }

      /// <remarks/>
      public string Item(int index)
      {
         // An index out of range throws ArgumentOutOfRangeException.
         return subSections[index];
      }

      #endregion
   }
}
