/*
 * Reports a break in strict monotony only when both lists are non-empty and the first new value is
 * not above the last old value.
 */
using System.Collections.Generic;
using System.Linq;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal class MonotonyHelper : IMonotonyHelper
   {
      public bool NewValuesViolateStrictMonotony(List<double> oldValues, List<double> newValues)
      {
         if (oldValues == null || oldValues.Count == 0)
            return false;

         if (newValues == null || newValues.Count == 0)
            return false;

         // Only the boundary is compared. An old last value of 0.5 and a new first value of 0.5
         // return true, and values inside newValues are never checked.
         return oldValues.Last() >= newValues.First();
      }
   }
}
