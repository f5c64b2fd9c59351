/*
 * Registers the deployment tool set's interface-to-implementation bindings with a
 * Microsoft.Extensions.DependencyInjection service collection through one extension method. The
 * logger is shared as a single instance, while every other service is transient, so each
 * resolution builds a fresh object and resolves any constructor dependencies from the same
 * collection. Callers invoke it on their collection before building a provider, and can keep
 * chaining because the same collection is returned.
 */
using torneTec.SetupGen.DeploymentToolSet.Core;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility.IO;
using torneTec.SetupGen.DeploymentToolSet.Core.Utility.LicenseServer;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.SetupGen.DeploymentToolSet.ServiceCollectionProvider;
public static class IocProvider
{
    /// <summary>
    /// Only adds descriptors; no implementation is constructed until a provider built from this
    /// collection resolves a service.
    /// </summary>
    public static IServiceCollection ConfigureServices(this IServiceCollection services)
    {
        // Singleton, so every transient service that takes a logger receives the same instance for
        // the provider's lifetime.
        services.AddSingleton<IMessageLogger, DTSMessageLogger>();
        services.AddTransient<IConfigurationWriter, ConfigurationWriter>();
        services.AddTransient<ILicenseServerHandler, LicenseServerHandler>();
        services.AddTransient<IWebRequestHandler, WebRequestHandler>();
        services.AddTransient<IDtsConfigurationRemover, DTSConfigurationRemover>();
        services.AddTransient<IGlobalConfigurationValidator, GlobalConfigurationValidator>();
        services.AddTransient<IInstallSessionDataCollector, InstallSessionDataCollector>();
        services.AddTransient<IInstallationSourceDataCollector, InstallationSourceDataCollector>();
        services.AddTransient<IPatchDescriptionDataCollector, PatchDescriptionDataCollector>();
        services.AddTransient<IDtsPatchCollector, DTSPatchCollector>();
        services.AddTransient<IDataCollector, DataCollector>();
        services.AddTransient<IVersionProvider, VersionProvider>();
        services.AddTransient<IDtsConfigurationComparator, DTSConfigurationComparator>();
        services.AddTransient<IDtsConfigurationCloner, DTSConfigurationCloner>();
        services.AddTransient<IServicePackExtractor, ServicePackExtractor>();
        services.AddTransient<IDtsConfigurationUpdater, DTSConfigurationUpdater>();
        services.AddTransient<IUserFeedbackProvider, UserFeedbackProvider>();
        services.AddTransient<IDtsConfigurationRemover, DTSConfigurationRemover>();
        services.AddTransient<IInstallSetupProvider, InstallSetupProvider>();
        services.AddTransient<IDtsConfigurationInstaller, DTSConfigurationInstaller>();
        services.AddTransient<ICopyServiceProvider, CopyServiceProvider>();
        services.AddTransient<IDisplayHandler, DisplayHandler>();
        services.AddTransient<IInstallationManagerApiProvider, InstallationManagerApiProvider>();
        services.AddTransient<IInstallPathProvider, InstallPathProvider>();
        services.AddTransient<IDtsConfigurationCreator, DTSConfigurationCreator>();
        // The entry type is transient too, so each resolve yields a new instance along with new
        // transient dependencies.
        services.AddTransient<IDts, DTS>();

        return services;
    }
}
