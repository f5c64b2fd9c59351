/*
 * Raises events carrying the outcome of three application-process operations: fetching one
 * process's info, listing processes and registering a process. Each operation has a success event
 * and an error event. The internal Execute methods are called from within the same assembly to
 * raise them. Each success event wraps its typed response in ApiResponseEventArgs, so subscribers
 * receive the common args type and must cast to read the operation-specific response.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using System;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Events for ApplicationProcessApi
    /// </summary>
    public class ApplicationProcessApiEvents
    {
        /// <summary>
        /// Event on response of getApplProcessInfo
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnGetApplProcessInfo;

        /// <summary>
        /// Event on error of getApplProcessInfo
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorGetApplProcessInfo;

        internal void ExecuteOnGetApplProcessInfo(ApplicationProcessApi.GetApplProcessInfoApiResponse apiResponse) 
        {
            // The null-conditional Invoke reads the delegate once, so raising with no subscribers
            // does nothing and cannot throw a null reference. Handlers run synchronously on the
            // calling thread, in the order they subscribed.
            OnGetApplProcessInfo?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// The exception is delivered as event data and not rethrown here, but an exception thrown
        /// inside a handler propagates back to whoever called this method.
        /// </summary>
        internal void ExecuteOnErrorGetApplProcessInfo(Exception exception) 
        {
            OnErrorGetApplProcessInfo?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Event on response of getApplicationProcesses
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnGetApplicationProcesses;

        /// <summary>
        /// Event on error of getApplicationProcesses
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorGetApplicationProcesses;

        /// <summary>
        /// Follows the same pattern as the info events, for the listing operation.
        /// </summary>
        internal void ExecuteOnGetApplicationProcesses(ApplicationProcessApi.GetApplicationProcessesApiResponse apiResponse) 
        {
            OnGetApplicationProcesses?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorGetApplicationProcesses(Exception exception) 
        {
            OnErrorGetApplicationProcesses?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Event on response of registerApplicationProcess
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnRegisterApplicationProcess;

        /// <summary>
        /// Event on error of registerApplicationProcess
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorRegisterApplicationProcess;

        /// <summary>
        /// Follows the same pattern, for the registration operation.
        /// </summary>
        internal void ExecuteOnRegisterApplicationProcess(ApplicationProcessApi.RegisterApplicationProcessApiResponse apiResponse) 
        {
            OnRegisterApplicationProcess?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorRegisterApplicationProcess(Exception exception) 
        {
            OnErrorRegisterApplicationProcess?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
