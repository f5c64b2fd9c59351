using System.Net.Http;


namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial interface IApi
    {
        /// <summary>
        /// A preconfigured <see cref="HttpClient"/> that this service uses
        /// </summary>
        System.Net.Http.HttpClient HttpClient { get; }
    }
}
