// Stand-in for Prism's WPF application base (Prism.DryIoc.PrismApplication) and MEF bootstrapper
// (Prism.Mef.MefBootstrapper): the start-up sequence the installation manager overrides.
using System;
using System.ComponentModel.Composition.Hosting;
using System.Windows;
using System.Windows.Markup;
using Prism.Events;
using Prism.Ioc;
using Prism.Logging;
using Prism.Modularity;
using Prism.Regions;

// The XML namespace that the XAML of the parts names (App.xaml, the views' region names).
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.DryIoc")]
[assembly: XmlnsDefinition("http://prismlibrary.com/", "Prism.Regions")]

namespace Prism.DryIoc
{
    /// <summary>
    /// On start-up: creates the container, registers Prism's services and the application's types,
    /// fills the module catalogue, creates the shell, loads the modules, then OnInitialized.
    /// </summary>
    public abstract class PrismApplication : Application
    {
        public IContainerProvider Container => ContainerLocator.Container;

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            this.InitializeInternal();
        }

        /// <summary>Runs the start-up sequence (OnStartup calls it).</summary>
        public void InitializeInternal()
        {
            this.Initialize();
            this.OnInitialized();
        }

        protected virtual void Initialize()
        {
            ContainerLocator.SetContainerExtension(this.CreateContainerExtension);
            IContainerExtension container = ContainerLocator.Current;
            var moduleCatalog = this.CreateModuleCatalog();
            // Only the catalogue and these three services are registered here; Prism's application
            // base also registers its other required services, such as the dialog and region
            // navigation services, and sets up region adapter mappings.
            container.RegisterInstance(typeof(IModuleCatalog), moduleCatalog);
            container.RegisterSingleton(typeof(IEventAggregator), typeof(EventAggregator));
            container.RegisterSingleton(typeof(IRegionManager), typeof(RegionManager));
            container.RegisterSingleton(typeof(IModuleManager), typeof(ModuleManager));
            this.RegisterTypes(container);
            this.ConfigureModuleCatalog(moduleCatalog);
            Window shell = this.CreateShell();
            if (shell != null)
            {
                // The shell becomes MainWindow directly; Prism instead attaches the region manager
                // to the shell, updates its regions and calls InitializeShell, which sets
                // MainWindow.
                this.MainWindow = shell;
            }
            this.InitializeModules();
        }

        protected virtual IContainerExtension CreateContainerExtension() => new DryIocContainerExtension();

        protected virtual IModuleCatalog CreateModuleCatalog() => new ModuleCatalog();

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }

        protected abstract Window CreateShell();

        protected virtual void InitializeModules() => this.Container.Resolve<IModuleManager>().Run();

        protected virtual void OnInitialized() => this.MainWindow?.Show();
    }
}

namespace Prism.Mef
{
    /// <summary>Start-up sequence of a MEF composed application.</summary>
    public abstract class MefBootstrapper
    {
        public ILoggerFacade Logger { get; protected set; }
        public AggregateCatalog AggregateCatalog { get; protected set; }
        public CompositionContainer Container { get; protected set; }
        public DependencyObject Shell { get; protected set; }

        public void Run() => this.Run(true);

        public virtual void Run(bool runWithDefaultConfiguration)
        {
            this.Logger = this.CreateLogger();
            this.AggregateCatalog = new AggregateCatalog();
            this.ConfigureAggregateCatalog();
            this.Container = new CompositionContainer(this.AggregateCatalog);
            this.RegisterBootstrapperProvidedTypes();
            this.Shell = this.CreateShell();
            if (this.Shell != null)
            {
                this.InitializeShell();
            }
        }

        /// <summary>
        /// Gives no logger, unlike Prism's bootstrapper, whose default logger is a TextLogger.
        /// </summary>
        protected virtual ILoggerFacade CreateLogger() => null;

        protected virtual void ConfigureAggregateCatalog()
        {
        }

        protected virtual void RegisterBootstrapperProvidedTypes()
        {
            System.ComponentModel.Composition.AttributedModelServices.ComposeExportedValue(this.Container, this.Container);
        }

        protected abstract DependencyObject CreateShell();

        protected virtual void InitializeShell()
        {
        }
    }
}
