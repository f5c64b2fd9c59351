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
    public partial interface IParameterApi : IApi 
    {
        /// <summary>
        /// Events for ParameterApi
        /// </summary>
        ParameterApiEvents Events { get; }

        /// <summary>
        /// Returns the value of the specified parameter.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IReadParameterApiResponse</returns>
        System.Threading.Tasks.Task<IReadParameterApiResponse> ReadParameterAsync(string address, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the value of the specified parameter.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <remarks>
        /// Returns the response unprocessed and regardless of its status. <br/>
        /// - No exception will be thrown for an invalid status code<br/>
        /// - No data validation will be performed on the response<br/>
        /// </remarks>
        /// <returns>Task of IReadParameterApiResponse</returns>
        System.Threading.Tasks.Task<IReadParameterApiResponse> ReadParameterOrDefaultAsync(string address, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Writes the value of the specified parameter.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IWriteParameterApiResponse</returns>
        System.Threading.Tasks.Task<IWriteParameterApiResponse> WriteParameterAsync(torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model.WriteParameterRequest writeParameterRequest, System.Threading.CancellationToken cancellationToken = default);

        /// <summary>
        /// Writes the value of the specified parameter.
        /// </summary>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <remarks>
        /// Returns the response unprocessed and regardless of its status. <br/>
        /// - No exception will be thrown for an invalid status code<br/>
        /// - No data validation will be performed on the response<br/>
        /// </remarks>
        /// <returns>Task of IWriteParameterApiResponse</returns>
        System.Threading.Tasks.Task<IWriteParameterApiResponse> WriteParameterOrDefaultAsync(torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model.WriteParameterRequest writeParameterRequest, System.Threading.CancellationToken cancellationToken = default);

    }
}
