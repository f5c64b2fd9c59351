using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Client;

namespace torneTec.HostCoreServer.HardwareDeviceAccess.WebAPI.WellaLia.V1_0.Extensions;

public static class IServiceCollectionExtensions
{
    /// <summary>
    /// Registers all service's http clients and define base URL from <see cref="V1_0.Client.HostConfiguration"/>, using <see cref="IHttpClientBuilder"/>
    /// </summary>
    /// <param name="services"><see cref="IServiceCollection"/></param>
    public static void AddWellaLiaV1_0(this IServiceCollection services)
    {
        Client.HostConfiguration host = new(services);
        AddWellaLiaV1_0(services, host);
    }

    /// <summary>
    /// Registers all service's http clients and define base URL, using <see cref="IHttpClientBuilder"/>
    /// </summary>
    /// <param name="services"><see cref="IServiceCollection"/></param>
    /// <param name="options">Configures the host before the clients are registered</param>
    public static void AddWellaLiaV1_0(this IServiceCollection services, Action<Client.HostConfiguration> options)
    {
        Client.HostConfiguration host = new(services);
        options(host);
        AddWellaLiaV1_0(services, host);
    }

    internal static void AddWellaLiaV1_0(IServiceCollection services, Client.HostConfiguration host)
    {
        // This runs after the caller's options callback, so the default client registration is
        // skipped when the caller already added clients there.
        if (!host.HttpClientsAdded)
            host.AddWellaLiaV1_0HttpClients(null, null);

        services.AddSingleton<Client.CookieContainer>();

        // Finds every registered TokenContainer type to learn which token types need a provider.
        ServiceDescriptor[] tokenContainerTypes =
            services.Where(s => s.ServiceType.IsGenericType && s.ServiceType.GetGenericTypeDefinition().IsAssignableFrom(typeof(Client.TokenContainer<>)))
            .ToArray();

        foreach (var tokenContainerType in tokenContainerTypes)
        {
            Type tokenType = tokenContainerType.ServiceType.GenericTypeArguments[0];

            // An existing TokenProvider for the token type is left in place. The rate-limit
            // provider is only a default.
            if (services.FirstOrDefault(s => s.ServiceType.IsAssignableFrom(typeof(TokenProvider<>).MakeGenericType(tokenType))) is null)
            {
                services.AddSingleton(typeof(Client.RateLimitProvider<>).MakeGenericType(tokenType));
                // Resolves through the RateLimitProvider singleton, so both service types share
                // one instance for each token type.
                services.AddSingleton(typeof(TokenProvider<>).MakeGenericType(tokenType), s => s.GetRequiredService(typeof(Client.RateLimitProvider<>).MakeGenericType(tokenType)));
            }
        }
    }
}
