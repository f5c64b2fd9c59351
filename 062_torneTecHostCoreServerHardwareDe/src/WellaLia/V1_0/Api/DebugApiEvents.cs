using System;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// The DebugApiEvents.
    /// </summary>
    public class DebugApiEvents
    {
        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<Client.ApiResponseEventArgs> OnCpuConfiguration;

        /// <summary>
        /// The event raised if the server response is not successful
        /// </summary>
        public event EventHandler<Client.ExceptionEventArgs> OnErrorCpuConfiguration;

        /// <summary>
        /// Raised only when at least one handler is attached; handlers run synchronously on the
        /// caller's thread, so a handler that throws stops the caller's flow.
        /// </summary>
        internal void ExecuteOnCpuConfiguration(DebugApi.CpuConfigurationApiResponse apiResponse) => OnCpuConfiguration?.Invoke(this, new Client.ApiResponseEventArgs(apiResponse));

        /// <summary>
        /// Receives the exception before the caller sees it, so subscribers are notified even if
        /// the caller catches and swallows it.
        /// </summary>
        internal void ExecuteOnErrorCpuConfiguration(Exception exception) => OnErrorCpuConfiguration?.Invoke(this, new Client.ExceptionEventArgs(exception));

        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<Client.ApiResponseEventArgs> OnGetCpuInfo;

        /// <summary>
        /// The event raised if the server response is not successful
        /// </summary>
        public event EventHandler<Client.ExceptionEventArgs> OnErrorGetCpuInfo;

        /// <summary>
        /// Each event creates its own argument object per call; subscribers get the response object
        /// itself, not a copy, so changes they make are seen by the caller.
        /// </summary>
        internal void ExecuteOnGetCpuInfo(DebugApi.GetCpuInfoApiResponse apiResponse) => OnGetCpuInfo?.Invoke(this, new Client.ApiResponseEventArgs(apiResponse));

        internal void ExecuteOnErrorGetCpuInfo(Exception exception) => OnErrorGetCpuInfo?.Invoke(this, new Client.ExceptionEventArgs(exception));

        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<Client.ApiResponseEventArgs> OnGetEventConnections;

        /// <summary>
        /// The event raised if the server response is not successful
        /// </summary>
        public event EventHandler<Client.ExceptionEventArgs> OnErrorGetEventConnections;

        /// <summary>
        /// Like the other pairs here, the success event fires for whatever response was received;
        /// subscribers cannot assume the call succeeded without checking the response.
        /// </summary>
        internal void ExecuteOnGetEventConnections(DebugApi.GetEventConnectionsApiResponse apiResponse) => OnGetEventConnections?.Invoke(this, new Client.ApiResponseEventArgs(apiResponse));

        internal void ExecuteOnErrorGetEventConnections(Exception exception) => OnErrorGetEventConnections?.Invoke(this, new Client.ExceptionEventArgs(exception));

        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<Client.ApiResponseEventArgs> OnGetIocnetTime;

        /// <summary>
        /// The event raised if the server response is not successful
        /// </summary>
        public event EventHandler<Client.ExceptionEventArgs> OnErrorGetIocnetTime;

        /// <summary>
        /// Paired with the error event below; a single request raises at most one of the two,
        /// success after a response or error on an exception.
        /// </summary>
        internal void ExecuteOnGetIocnetTime(DebugApi.GetIocnetTimeApiResponse apiResponse) => OnGetIocnetTime?.Invoke(this, new Client.ApiResponseEventArgs(apiResponse));

        internal void ExecuteOnErrorGetIocnetTime(Exception exception) => OnErrorGetIocnetTime?.Invoke(this, new Client.ExceptionEventArgs(exception));
    }
}
