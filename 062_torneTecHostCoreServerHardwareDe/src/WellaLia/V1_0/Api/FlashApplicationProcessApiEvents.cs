using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using Microsoft.Extensions.Logging;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents the API events.
    /// </summary>
    public class FlashApplicationProcessApiEvents
    {
        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnGetFlashApplProcessInfo;

        /// <summary>
        /// The event raised when the server response
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorGetFlashApplProcessInfo;

        /// <summary>
        /// Runs synchronously. Whether a handler exception is logged and raised as an error event
        /// depends on the caller invoking this inside its try block.
        /// </summary>
        internal void ExecuteOnGetFlashApplProcessInfo(FlashApplicationProcessApi.GetFlashApplProcessInfoApiResponse apiResponse)
        {
            OnGetFlashApplProcessInfo?.Invoke(this, new(apiResponse));
        }

        /// <summary>
        /// Invoked with the sender set to this events object, not the API instance.
        /// </summary>
        internal void ExecuteOnErrorGetFlashApplProcessInfo(Exception exception)
        {
            OnErrorGetFlashApplProcessInfo?.Invoke(this, new(exception));
        }

        /// <summary>
        /// The event raised after the server response
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnGetFlashApplicationProcesses;

        /// <summary>
        /// The event raised when the server response
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorGetFlashApplicationProcesses;

        /// <summary>
        /// Handlers run synchronously on the thread that received the response.
        /// </summary>
        internal void ExecuteOnGetFlashApplicationProcesses(FlashApplicationProcessApi.GetFlashApplicationProcessesApiResponse apiResponse)
        {
            OnGetFlashApplicationProcesses?.Invoke(this, new(apiResponse));
        }

        /// <summary>
        /// The event is skipped silently when no handler is attached.
        /// </summary>
        internal void ExecuteOnErrorGetFlashApplicationProcesses(Exception exception)
        {
            OnErrorGetFlashApplicationProcesses?.Invoke(this, new(exception));
        }
    }
}
