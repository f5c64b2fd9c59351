/*
 * Resolves and connects to device APIs through a discovery service, using settings read once from
 * the "HostInterfaceOptions" configuration section. Callers pass either a base URL or a protocol
 * and IP address; both paths fetch the service's API list. They look up one API by name and build
 * that API's versioned base URL. The result goes to a factory that returns a version-specific
 * wrapper, null when the API is not listed, or an exception for an unsupported version.
 * GetConnectionStateAsync separately probes reachability with a retry budget derived from the same
 * settings.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Api;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Model;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Net.WebSockets;
using System.Threading.Tasks;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Services
{
    /// <summary>
    /// V1.0 implementation of the DiscoveryApi interface.
    /// </summary>
    public class DiscoveryApiV1_0 : IDiscoveryApi
    {
        /// <summary>
        /// Used on every call to create HTTP API clients, and passed on to the wrappers this class
        /// creates so they can do the same.
        /// </summary>
        private readonly IServiceProvider serviceProvider;

        private const int DefaultConnectionAttempts = 3;

        private const int DefaultConnectionTimeout = 1000;

        private const string DefaultDiscoveryServicePort = "80";

        private readonly string defaultPort;

        private readonly int connectionAttempts;

        private readonly int connectionTimeout;

        /// <summary>
        /// The logger.
        /// </summary>
        public ILogger<IDiscoveryApi> Logger { get; }

        /// <summary>
        /// Creates a instance of <see cref="DiscoveryApiV1_0"/>.
        /// </summary>
        /// <param name="serviceProvider">The service provider which is used to create instances of WebAPI classes.</param>
        public DiscoveryApiV1_0(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
            Logger = serviceProvider.GetRequiredService<ILogger<IDiscoveryApi>>();
            var hostInterfaceOptions = serviceProvider.GetRequiredService<IConfiguration>().GetSection("HostInterfaceOptions");
            // Each setting falls back to its constant when the key is absent, so an empty section
            // gives port "80", a 1000 timeout and 3 attempts.
            defaultPort = hostInterfaceOptions.GetValue<string>("DefaultDiscoveryPort") ?? DefaultDiscoveryServicePort;
            connectionTimeout = hostInterfaceOptions.GetValue<int?>("ConnectionTimeout") ?? DefaultConnectionTimeout;
            connectionAttempts = hostInterfaceOptions.GetValue<int?>("ConnectionAttempts") ?? DefaultConnectionAttempts;
        }

        /// <inheritdoc/>
        public async Task<bool> GetConnectionStateAsync(string ipAddress, bool wasConnected)
        {
            // A host already known as connected gets the full timeout on each attempt; an unknown
            // one has the total split across attempts, e.g. 1000 / 3 = 333 per attempt with
            // integer division.
            var single = wasConnected ? connectionTimeout : connectionTimeout / connectionAttempts;
            var isConnected = await Helpers.Helpers.TryRetrieveNetworkInformation(ipAddress, single, connectionAttempts, Logger).ConfigureAwait(false);
            return isConnected;
        }

        /// <inheritdoc/>
        public async Task<(string, Version?)> GetApiAndVersionAsync(string baseUrl, string apiName)
        {
            var response = serviceProvider.GetHttpApi<IInfoApi>(baseUrl);
            return await GetApiAndVersionAsync(response, apiName).ConfigureAwait(false);
        }

        /// <inheritdoc/>
        public async Task<(string, Version?)> GetApiAndVersionAsync(string protocol, string ipAddress, string apiName)
        {
            var response = serviceProvider.GetHttpApi<IInfoApi>($"{protocol}://{ipAddress}:{defaultPort}/api/discovery/v1.0");
            return await GetApiAndVersionAsync(response, apiName).ConfigureAwait(false);
        }

        /// <summary>
        /// Shared by both public overloads, so URL-based and address-based lookups behave
        /// identically once the client exists.
        /// </summary>
        private async Task<(string, Version?)> GetApiAndVersionAsync(IInfoApi infoApi, string apiName)
        {
            var apiListApiResponse = await infoApi.GetApiListAsync().ConfigureAwait(false);
            if (!apiListApiResponse.TryOk(out var apiList))
            {
                // Only bad-request and server-error bodies are logged and turned into an
                // exception; any other non-OK status falls through to the empty result below.
                if (apiListApiResponse.TryBadRequest(out DsDiscoveryService.V1_0.Model.ErrorResponse? errorResponse) ||
                    apiListApiResponse.TryInternalServerError(out errorResponse))
                {
                    ((InfoApi.GetApiListApiResponse)apiListApiResponse).Logger.LogError("Code: {code} - Message: {message}", errorResponse!.Error.Code, errorResponse.Error.Message);
                    throw Helpers.Helpers.LogException("GetApiListAsync", apiListApiResponse, Logger);
                }
                // A (null, null) pair is the "not available" signal that the Get*Api factories
                // turn into a null wrapper.
                return (null!, null);
            }

            // The name comparison is ordinal and case-sensitive, and only the first entry with a
            // matching name is used.
            var inventoryApiListItem = apiList!.Apis.FirstOrDefault(x => x.Name == apiName);
            if (inventoryApiListItem == null)
            {
                Logger.LogDebug("API {ApiName} is not available at {BaseAddress}", apiName, infoApi.HttpClient.BaseAddress);
                return (null!, null);
            }

            var version = inventoryApiListItem.GetSupportedApiVersion();
            Logger.LogDebug("API {ApiName} version {Version} obtained from {BaseAddress}", apiName, version, infoApi.HttpClient.BaseAddress);
            // The "{ver}" placeholder in the listed URL is filled with the chosen version, e.g.
            // ".../v{ver}" with version 1.0 becomes ".../v1.0".
            return (inventoryApiListItem.BaseUrl.Replace("{ver}", version.ToString()), version);
        }

        /// <inheritdoc/>
        public async Task<IInventoryApi?> GetInventoryApiAsync(string baseUrl)
        {
            // A missing inventory API yields a null pair, which GetInventoryApi maps to a null
            // result instead of throwing.
            var (apiBaseUrl, version) = await GetApiAndVersionAsync(baseUrl, Resources.DsInventoryService).ConfigureAwait(false);
            return GetInventoryApi(apiBaseUrl, version);
        }

        /// <inheritdoc/>
        public async Task<IInventoryApi?> GetInventoryApiAsync(string protocol, string ipAddress)
        {
            var (apiBaseUrl, version) = await GetApiAndVersionAsync(protocol, ipAddress, Resources.DsInventoryService).ConfigureAwait(false);
            return GetInventoryApi(apiBaseUrl, version);
        }

        /// <inheritdoc/>
        public async Task<IApplicationApi?> GetApplicationApiAsync(string baseUrl)
        {
            // Same flow as the inventory lookup, only keyed by Resources.WellaLia.
            var (apiBaseUrl, version) = await GetApiAndVersionAsync(baseUrl, Resources.WellaLia).ConfigureAwait(false);
            return GetApplicationApi(apiBaseUrl, version);
        }

        /// <inheritdoc/>
        public async Task<IApplicationApi?> GetApplicationApiAsync(string protocol, string ipAddress)
        {
            var (apiBaseUrl, version) = await GetApiAndVersionAsync(protocol, ipAddress, Resources.WellaLia).ConfigureAwait(false);
            return GetApplicationApi(apiBaseUrl, version);
        }

        private IInventoryApi? GetInventoryApi(string? baseUrl, Version? apiVersion)
        {
            if (apiVersion == null || baseUrl == null)
            {
                return null;
            }
            // The check compares the formatted version text, so only a two-part 1.0 matches; a
            // three-part version formats as "1.0.0" and is rejected.
            if (apiVersion.ToString().Equals("1.0"))
            {
                return new InventoryApiV1_0(serviceProvider, baseUrl);
            }

            // A listed API whose version has no wrapper here is an error, unlike an unlisted API,
            // which gives null.
            throw new InvalidOperationException($"InventoryApi version {apiVersion} is not supported.");
        }

        private IApplicationApi? GetApplicationApi(string? baseUrl, Version? apiVersion)
        {
            if (apiVersion == null || baseUrl == null)
            {
                return null;
            }
            // Uses the same exact "1.0" text match as the inventory factory.
            if (apiVersion.ToString().Equals("1.0"))
            {
                return new ApplicationApiV1_0(serviceProvider, baseUrl);
            }

            throw new InvalidOperationException($"ApplicationApi version {apiVersion} is not supported.");
        }

    }
}
