/*
 * Contract for one group's stored data. It exposes timestamps as a list of doubles and the
 * variable names, and takes newly stored group values. Obsolete lookups return each signal's data
 * type paired with its values, either by signal name or by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer.Enum;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal interface ISignalGroupValueContainer
   {
      List<double> Timestamps { get; }

      IReadOnlyCollection<string> VariableNames { get; }

      void StoreNewSignalGroupValues(ISignalGroupValue signalGroupValue);

      [Obsolete]
      Tuple<DataType, IEnumerable> GetSignalValues(string signalName);


      [Obsolete]
      Dictionary<string, Tuple<DataType, IEnumerable>> GetSignalValuesByIndex(int index);
   }
}
