/*
 * Raises success and error events for the GetConfig and ModifyConfig operations. Each internal
 * Execute method wraps its response or exception in event arguments and raises the matching event
 * with this object as sender. Because these methods are internal, only code in the same assembly
 * can raise the events, while any code can subscribe.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using Microsoft.Extensions.Logging;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// The events associated with this API class.
    /// </summary>
    public class ConfigApiEvents
    {
        /// <summary>
        /// An OnEvent.
        /// </summary>
        public event System.EventHandler<Client.ApiResponseEventArgs>? OnGetConfig;
        /// <summary>
        /// An OnErrorEvent.
        /// </summary>
        public event System.EventHandler<Client.ExceptionEventArgs>? OnErrorGetConfig;
        /// <summary>
        /// Wraps the GetConfig response in ApiResponseEventArgs so handlers receive it through the
        /// common base type.
        /// </summary>
        internal void ExecuteOnGetConfig(ConfigApi.GetConfigApiResponse apiResponse)
        {
            // The null-conditional Invoke does nothing when no handler is attached, so calling
            // this without subscribers is harmless.
            OnGetConfig?.Invoke(
                    this,
                    new ApiResponseEventArgs(apiResponse)
                );
        }
        /// <summary>
        /// Only notifies handlers; it neither handles nor rethrows the exception itself.
        /// </summary>
        internal void ExecuteOnErrorGetConfig(Exception exception)
        {
            OnErrorGetConfig?.Invoke(
                    this,
                    new ExceptionEventArgs(exception)
                );
        }
        /// <summary>
        /// An OnEvent.
        /// </summary>
        public event System.EventHandler<Client.ApiResponseEventArgs>? OnModifyConfig;
        /// <summary>
        /// An OnErrorEvent.
        /// </summary>
        public event System.EventHandler<Client.ExceptionEventArgs>? OnErrorModifyConfig;
        /// <summary>
        /// Same pattern as ExecuteOnGetConfig, for a ModifyConfig response.
        /// </summary>
        internal void ExecuteOnModifyConfig(ConfigApi.ModifyConfigApiResponse apiResponse)
        {
            // No handlers attached means nothing is raised.
            OnModifyConfig?.Invoke(
                    this,
                    new ApiResponseEventArgs(apiResponse)
                );
        }
        /// <summary>
        /// Passes the ModifyConfig failure to handlers wrapped in ExceptionEventArgs.
        /// </summary>
        internal void ExecuteOnErrorModifyConfig(Exception exception)
        {
            // Skipped when no handler is attached.
            OnErrorModifyConfig?.Invoke(
                    this,
                    new ExceptionEventArgs(exception)
                );
        }
    }
}
