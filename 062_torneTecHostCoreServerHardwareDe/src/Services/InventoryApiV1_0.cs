/*
 * Wraps one device's inventory service at a fixed base URL, which DiscoveryApiV1_0 supplies. The
 * wrapper reads and writes typed parameters, fetches a scanned inventory tree and opens or closes
 * an event websocket. Each call creates a fresh HTTP API client from the service provider.
 * Non-success HTTP responses are logged and rethrown as exceptions. Websocket open and close
 * instead run under a retry-plus-timeout policy and report failures only through the log.
 */
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Configuration;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Interfaces;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model;
using DsParameter = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Model.Parameter;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using System.Net.WebSockets;
using DsInventory = torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Implementation.Inventory;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Net.Http;
using Polly;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Services
{
    /// <summary>
    /// V1.0 implementation of the InventoryApi interface.
    /// </summary>
    public class InventoryApiV1_0 : IInventoryApi
    {
        /// <summary>
        /// Used to build a new typed HTTP client on every call and to fetch the resilience policies
        /// for the websocket operations.
        /// </summary>
        private readonly IServiceProvider serviceProvider;

        /// <summary>
        /// The logger.
        /// </summary>
        public ILogger<IInventoryApi> Logger { get; }

        /// <summary>
        /// The base url of the API.
        /// </summary>
        public string BaseUrl { get; }

        /// <summary>
        /// Creates a instance of <see cref="InventoryApiV1_0"/>.
        /// </summary>
        /// <param name="serviceProvider">The service provider which is used to create instances of WebAPI classes.</param>
        /// <param name="baseUrl">The base url of the Host Api.</param>
        public InventoryApiV1_0(IServiceProvider serviceProvider, string baseUrl)
        {
            this.serviceProvider = serviceProvider;
            Logger = serviceProvider.GetRequiredService<ILogger<IInventoryApi>>();
            BaseUrl = baseUrl;
        }

        /// <inheritdoc/>
        public async Task<T> GetInventoryParameterAsync<T>(string address)
        {
            var api = serviceProvider.GetHttpApi<IParameterApi>(BaseUrl);
            var parameterResponse = await api.ReadParameterAsync(address).ConfigureAwait(false);
            // Every non-OK read throws; known error bodies are logged first so their code and
            // message are not lost.
            if (!parameterResponse.TryOk(out var result))
            {
                if (parameterResponse.TryBadRequest(out var error) ||
                    parameterResponse.TryNotFound(out error) ||
                    parameterResponse.TryInternalServerError(out error))
                {
                    ((ParameterApi.ReadParameterApiResponse)parameterResponse).Logger.LogError("Code: {code} - Message: {message}", error!.Error.Code, error.Error.Message);
                }
                throw Helpers.Helpers.LogException("ReadParameterAsync", parameterResponse, Logger);
            }

            object? value;
            // The wire type decides the boxed CLR type, and this must match T exactly for the
            // final cast to succeed.
            switch (result!.Type)
            {
                case DsParameter.TypeEnum.String:
                    value = result.Value.String;
                    break;
                case DsParameter.TypeEnum.Int32:
                    // A missing Int32 value becomes 0 rather than null.
                    value = result.Value.Int ?? default;
                    break;
                case DsParameter.TypeEnum.UInt32:
                    // Convert turns a missing value into 0 and throws OverflowException for a
                    // negative one, e.g. -1.
                    value = Convert.ToUInt32(result.Value.Int);
                    break;
                case DsParameter.TypeEnum.Float32:
                    // Float32 values come back as double, so T must be double, not float.
                    value = Convert.ToDouble(result.Value.Decimal);
                    break;
                case DsParameter.TypeEnum.UInt8:
                    // The UInt8 wire type is read from the Bool field and returned as a bool.
                    value = result.Value.Bool ?? default;
                    break;
                default:
                    // Any other wire type returns default(T) without logging.
                    return default!;
            }

            Logger.LogDebug("Read parameter value {Result} from address {Address}", value, address);
            // This is an unboxing cast, so requesting int for a UInt32 parameter throws
            // InvalidCastException even though the number fits.
            return (T)value!;
        }

        /// <inheritdoc/>
        public async Task<IInventory?> GetInventoryAsync()
        {
            var api = serviceProvider.GetHttpApi<IScanApi>(BaseUrl);
            var inventoryResponse = await api.ScanTreeAsync().ConfigureAwait(false);
            if (!inventoryResponse.TryOk(out var inventoryData))
            {
                // Only a server-error body is logged here; any other failure status still throws
                // below.
                if (inventoryResponse.TryInternalServerError(out var error))
                {
                    ((ScanApi.ScanTreeApiResponse)inventoryResponse).Logger.LogError("Code: {code} - Message: {message}", error!.Error.Code, error.Error.Message);
                }
                throw Helpers.Helpers.LogException("ScanTreeAsync", inventoryResponse, Logger);
            }

            // The inventory is built from the first additional property of the scan result; an
            // empty result passes the default pair.
            return new DsInventory(inventoryData!.AdditionalProperties.FirstOrDefault());
        }

        /// <inheritdoc/>
        public async Task WriteInventoryParameterAsync(string address, object value)
        {
            var api = serviceProvider.GetHttpApi<IParameterApi>(BaseUrl);
            // uint and double are sent in the decimal slot, and types not listed here, e.g. long
            // or float, send a null value.
            WriteParameterRequestParametersInnerValue? inventoryValue = value switch
            {
                string => new WriteParameterRequestParametersInnerValue((string)value),
                bool => new WriteParameterRequestParametersInnerValue((bool)value),
                int => new WriteParameterRequestParametersInnerValue((int)value),
                uint => new WriteParameterRequestParametersInnerValue((decimal)(uint)value),
                double => new WriteParameterRequestParametersInnerValue(Convert.ToDecimal(value)),
                _ => null
            };

            var parameter = new WriteParameterRequestParametersInner(address, inventoryValue);
            var parameters = new WriteParameterRequest(new List<WriteParameterRequestParametersInner> { parameter });
            var inventoryResponse = await api.WriteParameterAsync(parameters).ConfigureAwait(false);
            // Success is judged by any 2xx status rather than a parsed OK body, since the write
            // returns no data to read.
            if (!inventoryResponse.IsSuccessStatusCode)
            {
                if (inventoryResponse.TryBadRequest(out var error) ||
                    inventoryResponse.TryNotFound(out error) ||
                    inventoryResponse.TryInternalServerError(out error))
                {
                    ((ParameterApi.WriteParameterApiResponse)inventoryResponse).Logger.LogError("Code: {code} - Message: {message}", error!.Error.Code, error.Error.Message);
                }
                throw Helpers.Helpers.LogException("WriteParameterAsync", inventoryResponse, Logger);
            }

            Logger.LogDebug("Wrote parameter value {Value} to address {Address}", value, address);
        }

        /// <inheritdoc/>
        public async Task<WebSocket?> CreateEventChannelAsync()
        {
            // Without a base URL no channel can be formed, and null tells the caller there is no
            // event stream.
            if (BaseUrl == null)
            {
                return null;
            }

            try
            {
                // An "https:" prefix becomes "wss:" and a plain "http:" prefix becomes "ws:", so the
                // Uri is a websocket address.
                var webSocketUrl = new Uri(BaseUrl.Replace("https:", "wss:").Replace("http:", "ws:") + "/events/ws");
                var resiliencePolicies = serviceProvider.GetRequiredService<ResiliencePolicies>();

                var retryPolicy = resiliencePolicies.GetRetryPolicy<WebSocketException>();
                var timeoutPolicy = resiliencePolicies.GetTimeoutPolicy();
                // Retry is the outer policy and timeout the inner one, so each connection attempt
                // gets its own time limit.
                var combinedPolicy = Policy.WrapAsync(retryPolicy, timeoutPolicy);

                var webSocket = await combinedPolicy.ExecuteAsync(async () =>
                {
                    return await CreateWebSocketAsync(webSocketUrl).ConfigureAwait(false);
                }).ConfigureAwait(false);

                Logger.LogInformation("Established websocket connection to {Location}", webSocketUrl);
                return webSocket;
            }
            catch (Exception ex)
            {
                // Every failure, including one left after retries, is logged and reported as null
                // rather than thrown.
                Logger.LogError(ex, "{EMessage}", ex.Message);
                return null;
            }
        }

        /// <inheritdoc/>
        public async Task CloseEventChannelAsync(WebSocket webSocket)
        {
            if (BaseUrl == null)
            {
                return;
            }

            // Sockets that are closed, aborted or not yet connected are left alone; Open and the
            // close-handshake states proceed to CloseAsync.
            if (webSocket.State is WebSocketState.Connecting or WebSocketState.Closed or WebSocketState.Aborted)
            {
                if (webSocket.CloseStatus != null)
                {
                    Logger.LogDebug("Websocket connection is already closed: {CloseStatus}", webSocket.CloseStatus);
                }
                return;
            }

            try
            {
                var resiliencePolicies = serviceProvider.GetRequiredService<ResiliencePolicies>();

                var retryPolicy = resiliencePolicies.GetRetryPolicy<WebSocketException>();
                var timeoutPolicy = resiliencePolicies.GetTimeoutPolicy();
                var combinedPolicy = Policy.WrapAsync(retryPolicy, timeoutPolicy);

                // The close handshake uses the same retry and timeout policy as opening.
                await combinedPolicy.ExecuteAsync(async () =>
                {
                    await webSocket.CloseAsync(WebSocketCloseStatus.NormalClosure, "Connection closed.", CancellationToken.None).ConfigureAwait(false);
                }).ConfigureAwait(false);

                // The URL is rebuilt here only for the log entry, the same way as in
                // CreateEventChannelAsync.
                var webSocketUrl = new Uri(BaseUrl.Replace("https:", "wss:").Replace("http:", "ws:") + "/events/ws");
                Logger.LogInformation("Closed websocket connection to {Location}", webSocketUrl);
            }
            catch (Exception ex)
            {
                // Close errors are logged and swallowed, so callers never see an exception from
                // this method.
                Logger.LogError(ex, "{EMessage}", ex.Message);
            }
        }

        internal static async Task<WebSocket?> CreateWebSocketAsync(Uri uri)
        {
            // A new ClientWebSocket is made per call because each instance can connect only once,
            // so every retry attempt needs a fresh one.
            var webSocket = new System.Net.WebSockets.ClientWebSocket();
            await webSocket.ConnectAsync(uri, CancellationToken.None).ConfigureAwait(false);
            return webSocket;
        }

    }
}
