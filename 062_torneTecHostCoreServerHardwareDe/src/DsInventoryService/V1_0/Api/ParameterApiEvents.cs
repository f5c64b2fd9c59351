#pragma warning disable CS0618

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api
{
    #region Usings

    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Net;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Text.Json;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;

    using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

    #endregion Usings

    /// <summary>
    /// Represents the events for the Parameter API.
    /// </summary>
    public class ParameterApiEvents
    {
        /// <summary>
        /// Raised when the API response for the Read operation is OK (HttpStatusCode: 200).
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnReadParameter;
        /// <summary>
        /// Raised when an error occurs during a Read operation.
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorReadParameter;
        /// <summary>
        /// Handlers run synchronously on the caller's thread with this object as sender; with no
        /// subscribers nothing happens. An exception from a handler propagates back to the API call
        /// that raised it.
        /// </summary>
        internal void ExecuteOnReadParameter(ParameterApi.ReadParameterApiResponse apiResponse)
        {
            OnReadParameter?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        /// <summary>
        /// Raised before the API method rethrows, so listeners see the exception even when the
        /// caller discards it.
        /// </summary>
        internal void ExecuteOnErrorReadParameter(Exception exception)
        {
            OnErrorReadParameter?.Invoke(this, new ExceptionEventArgs(exception));
        }
        /// <summary>
        /// Raised when the API response for the Write operation is OK (HttpStatusCode: 200).
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnWriteParameter;
        /// <summary>
        /// Raised when an error occurs during a Write operation.
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorWriteParameter;
        /// <summary>
        /// Same rules as the read hook: synchronous, sender is this object, and skipped when nobody
        /// subscribed.
        /// </summary>
        internal void ExecuteOnWriteParameter(ParameterApi.WriteParameterApiResponse apiResponse)
        {
            OnWriteParameter?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }
        /// <summary>
        /// Called from the write operation's error path, before the exception reaches its caller.
        /// </summary>
        internal void ExecuteOnErrorWriteParameter(Exception exception)
        {
            OnErrorWriteParameter?.Invoke(this, new ExceptionEventArgs(exception));
        }

    }
}
#pragma warning restore CS0618
