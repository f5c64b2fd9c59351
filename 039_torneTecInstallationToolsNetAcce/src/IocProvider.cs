/*
 * Registers every service the collector needs in a Microsoft dependency injection container,
 * mapping each interface to its concrete class. Most services are transient, so each resolution
 * builds a new instance, while the NLog logger and the message logger are singletons shared by
 * everything resolved from one provider.
 */
using torneTec.InstallationTools.NetAccessCollector.API;
using torneTec.InstallationTools.NetAccessCollector.API.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger;
using torneTec.InstallationTools.NetAccessCollector.NetAccessLogger.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader;
using torneTec.InstallationTools.NetAccessCollector.NetAccessReader.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter;
using torneTec.InstallationTools.NetAccessCollector.NetAccessWriter.Interfaces;
using torneTec.InstallationTools.NetAccessCollector.Schema;
using torneTec.InstallationTools.NetAccessCollector.Schema.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using NLog;

namespace torneTec.InstallationTools.NetAccessCollector.Console
{
    public static class IocProvider
    {
        public static IServiceCollection ConfigureServices(this IServiceCollection services)
        {
            // The logger instance is created once, here at registration time, and NLog names it
            // after the calling class.
            services.AddSingleton<ILogger>(LogManager.GetCurrentClassLogger());
            services.AddTransient<IObjectMapper, ObjectMapper>();
            services.AddTransient<INetAccessCollector, ApiController>();
            services.AddTransient<INetworkAccessReader, FileFinder>();
            services.AddTransient<IReaderService, ReaderService>();
            services.AddTransient<IFileReader, XmlDeserializer>();
            services.AddTransient<INetworkAccessWriter, NetworkAccessWriter>();
            services.AddTransient<ISummaryWriter, SummaryWriter>();
            services.AddTransient<IFirewallWriter, FirewallWriter>();
            // As a singleton, the instance that Program resolves and reconfigures with a log path
            // is the same one handed to other services from that provider.
            services.AddSingleton<IMessageLogger, MessageLogger>();

            // Returning the collection lets the caller chain BuildServiceProvider directly.
            return services;
        }
    }
}
