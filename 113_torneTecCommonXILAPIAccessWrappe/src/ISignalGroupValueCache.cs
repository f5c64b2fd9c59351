/*
 * Contract for storing signal group values under a group name, getting that group's container,
 * resetting all state, and listing the stored group names and containers.
 */
using System.Collections.Generic;

using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal interface ISignalGroupValueCache
   {
      void StoreNewSignalGroupValues(string signalGroupName, ISignalGroupValue signalGroupValue);

      ISignalGroupValueContainer GetSignalGroupValueContainer(string signalGroupName);

      void Reset();

      IReadOnlyCollection<string> SignalGroupNames { get; }

      IReadOnlyCollection<ISignalGroupValueContainer> SignalGroupValueContainers { get; }
   }
}
