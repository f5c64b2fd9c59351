using System;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api
{
    /// <summary>
    /// Api events
    /// </summary>
    public class ScanApiEvents
    {
        /// <summary>
        /// Raises after ScanTree is successful.
        /// </summary>
        public event EventHandler<ApiResponseEventArgs>? OnScanTree;

        /// <summary>
        /// Will be raised after an exception is thrown for operation ScanTree.
        /// </summary>
        public event EventHandler<ExceptionEventArgs>? OnErrorScanTree;

        /// <summary>
        /// Executes the <see cref="OnScanTree" /> Events.
        /// </summary>
        /// <param name="apiResponse"><see cref="ApiResponseEventArgs" /></param>
        internal void ExecuteOnScanTree(ScanApi.ScanTreeApiResponse apiResponse)
        {
            // The null-conditional call makes raising with no subscribers a no-op; a throwing
            // handler propagates to the caller of this method.
            OnScanTree?.Invoke(this, new ApiResponseEventArgs(apiResponse));
        }

        /// <summary>
        /// Executes the <see cref="OnErrorScanTree" /> Events.
        /// </summary>
        /// <param name="exception">The exception raised from the API call.</param>
        internal void ExecuteOnErrorScanTree(Exception exception)
        {
            // Same rule: no subscribers means nothing happens, and handler exceptions are not
            // caught here.
            OnErrorScanTree?.Invoke(this, new ExceptionEventArgs(exception));
        }
    }
}
