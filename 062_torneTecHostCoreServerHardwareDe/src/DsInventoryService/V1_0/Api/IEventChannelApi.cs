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
    public partial interface IEventChannelApi : IApi 
    {
        /// <summary>
        /// Events for EventChannelApi
        /// </summary>
        EventChannelApiEvents Events { get; }

        /// <summary>
        /// Create a web-socket connection for events.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ICreateEventChannelApiResponse</returns>
        System.Threading.Tasks.Task<ICreateEventChannelApiResponse> CreateEventChannelAsync(System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Create a web-socket connection for events.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <remarks>
        /// Returns the response unprocessed and regardless of its status. <br/>
        /// - No exception will be thrown for an invalid status code<br/>
        /// - No data validation will be performed on the response<br/>
        /// </remarks>
        /// <returns>Task of ICreateEventChannelApiResponse</returns>
        System.Threading.Tasks.Task<ICreateEventChannelApiResponse> CreateEventChannelOrDefaultAsync(System.Threading.CancellationToken cancellationToken = default);

    }
}
