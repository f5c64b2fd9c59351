using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Prism.DryIoc;
using Prism.Events;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Regions;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Services;
using Xunit;

namespace Tests.InstallationManagerShell
{
    /// <summary>
    /// The installation manager shell (053) and its modules: the container and module catalogue built
    /// as App builds them (App itself derives from WPF's Application, which Mono lacks, so its steps
    /// are repeated here), the modules loaded from the program's own folder (053's output) as the
    /// catalogue names them, and their view models resolved.
    /// WPF does not run here: a module step that needs PresentationFramework (views, collection views,
    /// the dispatcher) is expected to fail with that assembly missing, and only so.
    /// </summary>
    [Collection("torneTec.SessionManager data folder")]
    public class InstallationManagerShellTests
    {
        static InstallationManagerShellTests()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY")))
            {
                Environment.SetEnvironmentVariable("TORNETEC_IM_DATA_DIRECTORY", Path.Combine(Path.GetTempPath(), "h27_053_" + Guid.NewGuid().ToString("N")));
            }
        }

        private static bool IsWpfMissing(Exception error)
        {
            for (Exception ex = error; ex != null; ex = ex.InnerException)
            {
                if (ex.Message.Contains("PresentationFramework") || ex.Message.Contains("PresentationCore"))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>The folder of InstallationManager.exe, built beside this test's folder (same configuration).</summary>
        private static string ProgramFolder
        {
            get
            {
                var testFolder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                return Path.GetFullPath(Path.Combine(testFolder.FullName, "..", "..", "..", "..", "053_torneTecInstallationManager", "bin", testFolder.Parent.Name, "net48"));
            }
        }

        [Fact]
        public void ShellCatalogue_LoadsEveryModuleFromTheProgramFolderAndResolvesTheirViewModels()
        {
            // PrismApplication.Initialize and App.RegisterTypes: the container, Prism's services, the session manager.
            ContainerLocator.SetContainerExtension(() => new DryIocContainerExtension());
            IContainerExtension container = ContainerLocator.Current;
            var catalog = new ModuleCatalog();
            container.RegisterInstance(typeof(IModuleCatalog), catalog);
            container.RegisterSingleton(typeof(IEventAggregator), typeof(EventAggregator));
            container.RegisterSingleton(typeof(IRegionManager), typeof(RegionManager));
            container.RegisterSingleton(typeof(IModuleManager), typeof(ModuleManager));
            InstallationSetServer.CreateInstance(true);
            container.RegisterInstance(typeof(ISessionManager), InstallationSetServer.Instance);
            container.RegisterInstance(typeof(InstallationSetServer), InstallationSetServer.Instance);
            container.RegisterInstance(typeof(MatlabIntegrationManager), MatlabIntegrationManager.Instance);

            // App.ConfigureModuleCatalog: the three modules beside the program.
            Assert.True(File.Exists(Path.Combine(ProgramFolder, "InstallationManager.exe")), ProgramFolder);
            string prefix = "file://" + ProgramFolder;
            catalog.AddModule(new ModuleInfo("InstallationsModule", "torneTec.InstallationManager.Modules.InstallationsModule, InstallationManager.Core, Version=1.0.0.0, Culture=neutral, PublicKeyToken=f9604847d8afbfbb") { Ref = Path.Combine(prefix, "InstallationManager.Core.dll"), InitializationMode = InitializationMode.WhenAvailable });
            catalog.AddModule(new ModuleInfo("SupportManagerModule", "torneTec.SupportManager.Modules.SupportManagerModule, SupportManager, Version=1.0.0.0, Culture=neutral, PublicKeyToken=f9604847d8afbfbb") { Ref = Path.Combine(prefix, "SupportManager.dll"), InitializationMode = InitializationMode.WhenAvailable });
            catalog.AddModule(new ModuleInfo("BasicLicenseAdministration", "torneTec.InstallationManager.Licensing.Modules.BasicLicenseAdministration, InstallationManager.Licensing, Version=1.0.0.0, Culture=neutral, PublicKeyToken=f9604847d8afbfbb") { Ref = Path.Combine(prefix, "InstallationManager.Licensing.dll"), InitializationMode = InitializationMode.WhenAvailable });

            // App.InitializeModules.
            var results = new Dictionary<string, Exception>();
            var moduleManager = container.Resolve<IModuleManager>();
            moduleManager.LoadModuleCompleted += (sender, e) => results[e.ModuleInfo.ModuleName] = e.Error;
            moduleManager.Run();

            // Every module type is found in its file beside the program and created; what fails is WPF only.
            Assert.Equal(new[] { "BasicLicenseAdministration", "InstallationsModule", "SupportManagerModule" }, results.Keys.OrderBy(name => name));
            Assert.All(results.Values, error => Assert.True(error == null || IsWpfMissing(error), error?.ToString()));

            // Installations: the module registers its view models as singletons; the main one resolves.
            var installations = container.Resolve<torneTec.InstallationManager.Core.ViewModels.InstallationsViewModel>();
            Assert.Same(installations, container.Resolve<torneTec.InstallationManager.Core.ViewModels.InstallationsViewModel>());

            // Licensing: its main view model (the one the shell's licensing tab gets) resolves.
            Assert.NotNull(container.Resolve<torneTec.InstallationManager.Licensing.ViewModels.LicensingViewModel>());

            // Support manager: the module registers the support manager of the session manager and its wizard
            // (the wizard's view model builds a WPF collection view).
            Assert.NotNull(container.Resolve<torneTec.SupportManager.SupportManager>());
            Assert.True(container.IsRegistered(typeof(torneTec.SupportManager.ViewModels.SupportWizardViewModel)));
        }
    }
}
