/*
 * Fetches a named signal group's value from a capture result. It logs the request at trace level
 * and runs the fetch inside a performance monitor element that is keyed by the group name and
 * tagged as a wait function.
 */
using System;

using CYREVIK.XIL.Interfaces.Testbench.Common.CaptureResult;
using CYREVIK.XIL.Interfaces.Testbench.Common.ValueContainer;

using NLog;

using torneTec.Common.XILAPIAccess.Common.Base;

namespace torneTec.Common.XILAPIAccess.Wrapper.XIL
{
   internal class SignalGroupValueProvider : ISignalGroupValueProvider
   {
      private readonly ILogger logger;

      public SignalGroupValueProvider()
      {
         logger = LogManager.GetCurrentClassLogger();
      }

      [Obsolete]
      public ISignalGroupValue GetSignalGroupValue(ICaptureResult captureResult, string signalGroupName)
      {
         ISignalGroupValue signalGroupValue;
         var performanceMonitor = PerformanceMonitor.GetInstance(signalGroupName);
         // The using block disposes the monitor element as soon as the fetch returns or throws, so
         // its scope covers only the trace log and the captureResult call.
         using (performanceMonitor.GetElement(PerformanceMonitor.MonitorElementType.WaitFunction, signalGroupName))
         {
            logger.Trace("Get signal group value for {0}", signalGroupName);
            signalGroupValue = captureResult.GetSignalGroupValue(signalGroupName);
         }

         return signalGroupValue;
      }
   }
}
