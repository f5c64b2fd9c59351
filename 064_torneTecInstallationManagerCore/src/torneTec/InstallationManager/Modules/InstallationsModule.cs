/*
 * A Prism module that wires the installation views into the shell. RegisterTypes registers six
 * view models as container singletons, so every resolve, such as the one in the available updates
 * view, returns the same instance. OnInitialized runs after registration. It maps three views to
 * their view models for the view model locator and adds those views to the
 * "InstallationManager.MainView" region. Both steps write start and end log entries.
 */
using torneTec.InstallationManager.Core.ViewModels;
using torneTec.InstallationManager.Core.Views;
using torneTec.SessionManager;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;

namespace torneTec.InstallationManager.Modules
{
    public class InstallationsModule : IModule
    {
        public InstallationsModule()
        {
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "RegisterTypes");
            // Singleton registration means that state such as sorting is shared by all views that
            // resolve the same view model.
            containerRegistry.RegisterSingleton(typeof(InstallationsViewModel));
            containerRegistry.RegisterSingleton(typeof(MatlabInstallationsViewModel));
            containerRegistry.RegisterSingleton(typeof(AppExtensionsViewModel));
            containerRegistry.RegisterSingleton(typeof(InstallationsOverviewViewModel));
            containerRegistry.RegisterSingleton(typeof(EncryptedInstallationsViewModel));
            containerRegistry.RegisterSingleton(typeof(AvailableSoftwareUpdatesViewModel));
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "RegisterTypes");
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", "OnInitialized");
            // The region manager comes from the global ContainerLocator, not from the
            // containerProvider argument. If it resolves to null, all region setup is skipped.
            IRegionManager? regionManager = ContainerLocator.Current.Resolve<IRegionManager>();
            if (regionManager is not null)
            {
                // Register view model locator and add view to region.
                ViewModelLocationProvider.Register(typeof(InstallationsView).ToString(), typeof(InstallationsViewModel));
                regionManager.RegisterViewWithRegion("InstallationManager.MainView", typeof(InstallationsView));
                // Locator keys are full type names produced by Type.ToString().
                ViewModelLocationProvider.Register(typeof(MatlabInstallationsView).ToString(), typeof(MatlabInstallationsViewModel));
                regionManager.RegisterViewWithRegion("InstallationManager.MainView", typeof(MatlabInstallationsView));
                ViewModelLocationProvider.Register(typeof(AppExtensionsView).ToString(), typeof(AppExtensionsViewModel));
                // All three views go into the same region name, next to the two views registered
                // above.
                regionManager.RegisterViewWithRegion("InstallationManager.MainView", typeof(AppExtensionsView));
            }
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", "OnInitialized");
        }
    }
}
