using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IScanApi : IApi 
    {
        /// <summary>
        /// Events for ScanApi
        /// </summary>
        ScanApiEvents Events { get; }

        /// <summary>
        /// Returns the full tree of parameters.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IScanTreeApiResponse</returns>
        System.Threading.Tasks.Task<IScanTreeApiResponse> ScanTreeAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the full tree of parameters.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <remarks>
        /// Returns the response unprocessed and regardless of its status. <br/>
        /// - No exception will be thrown for an invalid status code<br/>
        /// - No data validation will be performed on the response<br/>
        /// </remarks>
        /// <returns>Task of IScanTreeApiResponse</returns>
        System.Threading.Tasks.Task<IScanTreeApiResponse> ScanTreeOrDefaultAsync(System.Threading.CancellationToken cancellationToken = default);

    }
}
