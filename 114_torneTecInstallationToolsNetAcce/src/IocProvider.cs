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
using ILogger = NLog.ILogger;

namespace torneTec.InstallationTools.NetAccessCollector.Console
{
    /// <summary>
    /// Provides the IoC container with all necessary classes.
    /// </summary>
    public static class IocProvider
    {
        /// <summary>
        /// Configures the dependency injection container by registering all necessary classes.
        /// </summary>
        /// <returns>The dependency container with all necessary classes registered.</returns>
        public static IServiceCollection ConfigureServices(this IServiceCollection services)
        {
            // single instances for the entire application
            services.AddSingleton<ILogger>(LogManager.GetCurrentClassLogger());

            // transient instances to have a fresh instance with cleared state
            services.AddTransient<ISignatureValidator, SignatureValidator>();
            // Each resolution gets its own mapper and controller, so no state carries over between
            // the install and remove runs or between separate resolutions.
            services.AddTransient<IObjectMapper, ObjectMapper>();
            services.AddTransient<INetAccessCollector, ApiController>();
            services.AddTransient<INetworkAccessReader, FileFinder>();
            services.AddTransient<IReaderService, ReaderService>();
            services.AddTransient<IFileReader, XmlDeserializer>();
            // The class name is qualified with its namespace because it shares its name with that
            // namespace, and the bare name would bind to the namespace.
            services.AddTransient<INetworkAccessWriter, NetAccessWriter.NetworkAccessWriter>();
            services.AddTransient<ISummaryWriter, SummaryWriter>();
            services.AddTransient<IFirewallWriter, FirewallWriter>();
            // The message logger is a singleton so that a log path set through UpdateLogPath stays
            // in effect for every later resolution from the same provider.
            services.AddSingleton<IMessageLogger, MessageLogger>();

            // The same collection is returned so callers can chain this call straight into
            // BuildServiceProvider.
            return services;
        }
    }
}
