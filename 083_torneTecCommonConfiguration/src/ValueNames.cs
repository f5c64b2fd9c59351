/*
 * Holds its own copy of the value names, so later changes to the source collection do not show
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
   [Guid("B59637E5-99A3-4E47-B44B-F424C3EABC77")]
   [ComVisible(true)]
   public class ValueNames : IValueNames
   {
      /// <summary>
      /// List for value names.
      /// </summary>
      private List<string> valueNames;
      /// <remarks/>
      public ValueNames(ICollection<string> valueNames)
      {
         if (valueNames == null)
         {
            this.valueNames = new List<string>();
         }
         else
         {
            // The copy keeps the source collection's enumeration order.
            this.valueNames = new List<string>(valueNames);
         }
      }

      #region IValueNames Members

      /// <remarks/>
      public int Count
      {
         get
         {
            int result = 0;
            if (valueNames != null)
            {
               result = valueNames.Count;
            }

            return result;
         }
      }

      /// <remarks/>
      public IEnumerator GetEnumerator()
      {
         return valueNames.GetEnumerator();
      }

      /// <remarks/>
      public string Item(int index)
      {
         // An index out of range throws ArgumentOutOfRangeException.
         return valueNames[index];
      }

      #endregion
   }
}
