/*
 * Contract for pulling a named signal group's value out of a capture result.
 */
using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal interface ISignalGroupValueProvider
   {
      ISignalGroupValue GetSignalGroupValue(ICaptureResult captureResult, string signalGroupName);
   }
}
