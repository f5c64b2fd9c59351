// Generated REST client support of the discovery service, after the inventory service's.
namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Client
{
    /// <inheritdoc />
    public class ApiResponseEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the <see cref="Client.ApiResponse"/>.
        /// </summary>
        public ApiResponse ApiResponse { get; }

        /// <summary>
        /// Creates a new instance of <see cref="ApiResponseEventArgs"/>.
        /// </summary>
        /// <param name="apiResponse"></param>
        public ApiResponseEventArgs(ApiResponse apiResponse)
        {
            // The response is stored as given, with no null check.
            this.ApiResponse = apiResponse;
        }
    }
}
