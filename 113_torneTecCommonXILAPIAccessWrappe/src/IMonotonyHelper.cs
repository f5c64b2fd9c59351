/*
 * Contract for checking whether new values break strict increase after old ones.
 */
using System.Collections.Generic;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal interface IMonotonyHelper
   {
      bool NewValuesViolateStrictMonotony(List<double> oldValues, List<double> newValues);
   }
}
