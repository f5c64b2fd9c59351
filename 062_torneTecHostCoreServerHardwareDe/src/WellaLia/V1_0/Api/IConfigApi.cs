using System.Threading;
using System.Threading.Tasks;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Model;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IConfigApi : IApi
    {
        #region Asynchronous Operations

        /// <summary>
        /// get config information
        /// </summary>
        /// <remarks>
        /// Retrieves the simulation configuration of the currently loaded configuration.
        /// </remarks>
        /// <exception cref="System.Net.Http.HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IApiResponse</returns>
        Task<IGetConfigApiResponse> GetConfigOrDefaultAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// get config information
        /// </summary>
        /// <remarks>
        /// Retrieves the simulation configuration of the currently loaded configuration.
        /// </remarks>
        /// <exception cref="System.Net.Http.HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (SimulationConfig)</returns>
        Task<IGetConfigApiResponse> GetConfigAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// modify configuration
        /// </summary>
        /// <remarks>
        /// Modifies the given simulation configuration of one or more ECUs of the current configuration without loading and without reinitializing. If the given configuration does not comprise information for all ECUs, all not specified ECUs are initialized with a default configuration.
        /// </remarks>
        /// <exception cref="System.Net.Http.HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="simulationConfig"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of IApiResponse</returns>
        Task<IModifyConfigApiResponse> ModifyConfigOrDefaultAsync(SimulationConfig simulationConfig, CancellationToken cancellationToken = default);

        /// <summary>
        /// modify configuration
        /// </summary>
        /// <remarks>
        /// Modifies the given simulation configuration of one or more ECUs of the current configuration without loading and without reinitializing. If the given configuration does not comprise information for all ECUs, all not specified ECUs are initialized with a default configuration.
        /// </remarks>
        /// <exception cref="System.Net.Http.HttpRequestException">Thrown when fails to make API call</exception>
        /// <param name="simulationConfig"></param>
        /// <param name="cancellationToken">Cancellation Token to cancel the request.</param>
        /// <returns>Task of ApiResponse (SimulationConfig)</returns>
        Task<IModifyConfigApiResponse> ModifyConfigAsync(SimulationConfig simulationConfig, CancellationToken cancellationToken = default);
        #endregion Asynchronous Operations
    }
}
