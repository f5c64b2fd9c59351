using Prism.Ioc;
using Prism.Modularity;
using Prism.Mvvm;
using Prism.Regions;
using torneTec.SessionManager;
using torneTec.SupportManager.ViewModels;
using torneTec.SupportManager.Views;

namespace torneTec.SupportManager.Modules
{
    /// <summary>
    /// The support manager's module: registers the support manager for the shell's session manager
    /// and the wizard, and shows the wizard in the shell's main region ("SupportWizardView").
    /// </summary>
    public class SupportManagerModule : IModule
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(RegisterTypes));
            containerRegistry.RegisterInstance(new SupportManager(ContainerLocator.Current.Resolve<InstallationSetServer>()));
            containerRegistry.RegisterSingleton<SupportWizardViewModel>();
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(RegisterTypes));
        }

        public void OnInitialized(IContainerProvider containerProvider)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.", nameof(OnInitialized));
            ViewModelLocationProvider.Register(typeof(SupportWizardView).ToString(), typeof(SupportWizardViewModel));
            containerProvider.Resolve<IRegionManager>().RegisterViewWithRegion("InstallationManager.MainView", typeof(SupportWizardView));
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "End.", nameof(OnInitialized));
        }
    }
}
