using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IInfoApi : IApi 
    {
        /// <summary>
        /// Events for InfoApi
        /// </summary>
        InfoApiEvents Events { get; }

        /// <summary>
        /// Get the list of available apis provided by this device.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IGetApiListApiResponse</returns>
        System.Threading.Tasks.Task<IGetApiListApiResponse> GetApiListAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Get the list of available apis provided by this device.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <remarks>
        /// Returns the response unprocessed and regardless of its status. <br/>
        /// - No exception will be thrown for an invalid status code<br/>
        /// - No data validation will be performed on the response<br/>
        /// </remarks>
        /// <returns>Task of IGetApiListApiResponse</returns>
        System.Threading.Tasks.Task<IGetApiListApiResponse> GetApiListOrDefaultAsync(System.Threading.CancellationToken cancellationToken = default);

    }
}
