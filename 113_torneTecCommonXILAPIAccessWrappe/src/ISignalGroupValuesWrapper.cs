/*
 * Contract that exposes per-group containers and group names, refreshes those containers from a
 * capture result, and clears its configuration.
 */
using System.Collections.Generic;

using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal interface ISignalGroupValuesWrapper
   {
      IReadOnlyCollection<ISignalGroupValueContainer> SignalGroupValueContainers { get; }

      IReadOnlyCollection<string> SignalGroupNames { get; }

      void ClearConfiguration();

      void UpdateContainersFromCaptureResult(ICaptureResult captureResult);
   }
}
