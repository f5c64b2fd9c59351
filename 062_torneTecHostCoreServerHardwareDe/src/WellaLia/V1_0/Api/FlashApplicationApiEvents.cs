using System;
using System.Text.Json;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;
using Microsoft.Extensions.Logging;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Defines events for the FlashApplicationApi.
    /// </summary>
    public class FlashApplicationApiEvents
    {
        /// <summary>
        /// Raised when the ConfigureFlashApplication API responds
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnConfigureFlashApplication;

        /// <summary>
        /// Raised when an exception occurs while invoking ConfigureFlashApplication
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorConfigureFlashApplication;

        /// <summary>
        /// Each Execute method wraps the response in ApiResponseEventArgs. Subscribers receive the
        /// response typed as the base ApiResponse and must cast it to the specific response type.
        /// </summary>
        internal void ExecuteOnConfigureFlashApplication(FlashApplicationApi.ConfigureFlashApplicationApiResponse apiResponse)
        {
            // Does nothing when there are no subscribers. Handler exceptions are not caught here,
            // so they propagate to whoever raised the event.
            OnConfigureFlashApplication?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Error events carry only the exception and no request details, so subscribers cannot tell
        /// which path or which arguments failed.
        /// </summary>
        internal void ExecuteOnErrorConfigureFlashApplication(Exception exception)
        {
            OnErrorConfigureFlashApplication?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Raised when the GetFlashApplication API responds
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnGetFlashApplication;

        /// <summary>
        /// Raised when an exception occurs while invoking GetFlashApplication
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorGetFlashApplication;

        /// <summary>
        /// Paired with ExecuteOnErrorGetFlashApplication below. For a given request, only one of
        /// the two is expected to fire.
        /// </summary>
        internal void ExecuteOnGetFlashApplication(FlashApplicationApi.GetFlashApplicationApiResponse apiResponse)
        {
            OnGetFlashApplication?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorGetFlashApplication(Exception exception)
        {
            OnErrorGetFlashApplication?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Raised when the GetFlashApplicationList API responds
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnGetFlashApplicationList;

        /// <summary>
        /// Raised when an exception occurs while invoking GetFlashApplicationList
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorGetFlashApplicationList;

        /// <summary>
        /// The list operation raises its own event pair, separate from the single-application Get
        /// events.
        /// </summary>
        internal void ExecuteOnGetFlashApplicationList(FlashApplicationApi.GetFlashApplicationListApiResponse apiResponse)
        {
            OnGetFlashApplicationList?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorGetFlashApplicationList(Exception exception)
        {
            OnErrorGetFlashApplicationList?.Invoke(this, new ExceptionEventArgs(exception));
        }

        /// <summary>
        /// Raised when the RemoveFlashApplication API responds
        /// </summary>
        public event EventHandler<ApiResponseEventArgs> OnRemoveFlashApplication;

        /// <summary>
        /// Raised when an exception occurs while invoking RemoveFlashApplication
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnErrorRemoveFlashApplication;

        /// <summary>
        /// Subscribers of the remove events are independent of the configure and get subscribers.
        /// Each operation has its own pair of events.
        /// </summary>
        internal void ExecuteOnRemoveFlashApplication(FlashApplicationApi.RemoveFlashApplicationApiResponse apiResponse)
        {
            OnRemoveFlashApplication?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        internal void ExecuteOnErrorRemoveFlashApplication(Exception exception)
        {
            OnErrorRemoveFlashApplication?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
