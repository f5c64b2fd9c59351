// Generated REST client support of the discovery service, after the inventory service's.
using Microsoft.Extensions.DependencyInjection;

using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Api;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Client
{
    /// <summary>
    /// Factory methods for creating instances of the Apis.
    /// </summary>
    public class ApiFactory : IApiFactory
    {
        /// <summary>
        /// Gets the services provider.
        /// </summary>
        public System.IServiceProvider Services { get; }

        /// <summary>
        /// Creates a new instance of the <see cref="IApiFactory" />.
        /// </summary>
        /// <param name="services">The services provider.</param>
        public ApiFactory(System.IServiceProvider services)
        {
            // The provider decides the lifetime of every API this factory returns.
            this.Services = services;
        }

        /// <summary>
        /// Creates a new instance of <see cref="IResult"/>.
        /// </summary>
        /// <returns>An instance of <see cref="IResult"/>.</returns>
        public IResult Create<IResult>() where IResult : IApi
        {
            // This throws InvalidOperationException when the requested type is not registered. The
            // lifetime follows its registration.
            return Services.GetRequiredService<IResult>();
        }
    }
}
