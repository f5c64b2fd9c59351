/*
 * Holds extension helpers for service setup. One swaps a registered JSON converter in place, and
 * GetHttpApi resolves a generated HTTP client interface from the dependency injection container
 * and points its HttpClient at a given host. The generic GetHttpApi overload only casts the result
 * of the non-generic one. That overload compares the requested type against a fixed list of client
 * interfaces, and each match follows the same steps: resolve, set BaseAddress, return. A type
 * outside that list is rejected rather than resolved generically.
 */
using System;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Api;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsDiscoveryService.V1_0.Api;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.DsInventoryService.V1_0.Api;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.Helpers;

internal static class Extensions
{
    /// <summary>
    /// Replaces the single converter that can handle T with a new instance of R at the same
    /// position, and returns the same options object so calls can be chained.
    /// </summary>
    internal static JsonSerializerOptions WrapJsonConverter<T, R>(this JsonSerializerOptions options)
        where R : JsonConverter, new()
    {
        // Single throws if no converter, or more than one, reports that it can convert T.
        var toReplace = options.Converters.Single(x => x.CanConvert(typeof(T)));
        var insertAt = options.Converters.IndexOf(toReplace);
        options.Converters.Remove(toReplace);
        // Inserting at the old index keeps the converter order. This matters because
        // System.Text.Json uses the first converter in the list whose CanConvert matches.
        options.Converters.Insert(insertAt, new R());

        return options;
    }

    // Generic registry helper
    internal static T GetHttpApi<T>(this IServiceProvider serviceProvider, string host)
        where T : class =>
        (T)serviceProvider.GetHttpApi(typeof(T), host);

    // Non-generic registry helper
    internal static object GetHttpApi(this IServiceProvider serviceProvider, Type type, string host)
    {
        // A null host throws ArgumentNullException. The host must also be an absolute URI string
        // with a scheme, since new Uri throws UriFormatException otherwise, and that only happens
        // after the client has been resolved.
        var hostAddress = host ?? throw new ArgumentNullException(nameof(host));

        // Add more clients here if added
        if (type == typeof(IInfoApi))
        {
            // GetRequiredService throws InvalidOperationException when the interface is not
            // registered, so an unregistered client fails here.
            var api = serviceProvider.GetRequiredService<IInfoApi>();
            // HttpClient resolves relative request URIs against BaseAddress, so requests through
            // this client go to the given host.
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IScanApi))
        {
            var api = serviceProvider.GetRequiredService<IScanApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IParameterApi))
        {
            var api = serviceProvider.GetRequiredService<IParameterApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IEventChannelApi))
        {
            var api = serviceProvider.GetRequiredService<IEventChannelApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IGeneralApi))
        {
            var api = serviceProvider.GetRequiredService<IGeneralApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IApplicationApi))
        {
            var api = serviceProvider.GetRequiredService<IApplicationApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IFlashApplicationApi))
        {
            var api = serviceProvider.GetRequiredService<IFlashApplicationApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IApplicationProcessApi))
        {
            var api = serviceProvider.GetRequiredService<IApplicationProcessApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IFlashApplicationProcessApi))
        {
            var api = serviceProvider.GetRequiredService<IFlashApplicationProcessApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IApplicationControlApi))
        {
            var api = serviceProvider.GetRequiredService<IApplicationControlApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IFlashApplicationControlApi))
        {
            var api = serviceProvider.GetRequiredService<IFlashApplicationControlApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        if (type == typeof(IAdditionalFilesApi))
        {
            var api = serviceProvider.GetRequiredService<IAdditionalFilesApi>();
            api.HttpClient.BaseAddress = new Uri(hostAddress);
            return api ?? throw new InvalidCastException($"Requested service of type {type} is not registered.");
        }

        // Reached for any type not matched above, including client types that are registered in
        // the container but not listed here.
        throw new InvalidOperationException($"No HTTP API for type {type} has been registered.");
    }
}
