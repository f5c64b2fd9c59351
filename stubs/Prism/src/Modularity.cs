// Stand-in for Prism's modularity (Prism.Modularity): module catalogue, module manager, modules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Prism.Ioc;

namespace Prism.Modularity
{
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
        void OnInitialized(IContainerProvider containerProvider);
    }

    public enum InitializationMode
    {
        WhenAvailable,
        OnDemand,
    }

    public enum ModuleState
    {
        NotStarted,
        Initialized,
    }

    /// <summary>A module: its name, its type ("Namespace.Type, Assembly") and where its assembly lies (Ref, a file:// URI).</summary>
    public class ModuleInfo
    {
        public ModuleInfo()
        {
        }

        public ModuleInfo(string name, string type)
        {
            this.ModuleName = name;
            this.ModuleType = type;
        }

        public string ModuleName { get; set; }
        public string ModuleType { get; set; }
        public string Ref { get; set; }
        public InitializationMode InitializationMode { get; set; }
        public ModuleState State { get; set; }
    }

    public interface IModuleCatalog
    {
        IEnumerable<ModuleInfo> Modules { get; }
        IModuleCatalog AddModule(ModuleInfo moduleInfo);
    }

    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<ModuleInfo> modules = new List<ModuleInfo>();

        public IEnumerable<ModuleInfo> Modules => this.modules;

        public IModuleCatalog AddModule(ModuleInfo moduleInfo)
        {
            this.modules.Add(moduleInfo);
            return this;
        }
    }

    public class LoadModuleCompletedEventArgs : EventArgs
    {
        public LoadModuleCompletedEventArgs(ModuleInfo moduleInfo, Exception error)
        {
            this.ModuleInfo = moduleInfo;
            this.Error = error;
        }

        public ModuleInfo ModuleInfo { get; }
        public Exception Error { get; }
        public bool IsErrorHandled { get; set; }
    }

    public interface IModuleManager
    {
        void Run();
        void LoadModule(string moduleName);
        event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted;
    }

    /// <summary>
    /// Loads the modules of the catalogue: the type from the assembly file that Ref names (a file://
    /// URI; a missing file fails the module), else by its assembly-qualified name. Each module
    /// registers its types, then is initialized.
    /// </summary>
    public class ModuleManager : IModuleManager
    {
        private readonly IModuleCatalog catalog;
        private readonly IContainerExtension container;

        public ModuleManager(IModuleCatalog catalog, IContainerExtension container)
        {
            this.catalog = catalog;
            this.container = container;
        }

        public event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted;

        public void Run()
        {
            foreach (ModuleInfo module in this.catalog.Modules.Where(m => m.InitializationMode == InitializationMode.WhenAvailable).ToList())
            {
                this.Load(module);
            }
        }

        public void LoadModule(string moduleName)
        {
            // An unknown name throws InvalidOperationException from First, where Prism throws its
            // ModuleNotFoundException.
            this.Load(this.catalog.Modules.First(m => m.ModuleName == moduleName));
        }

        private void Load(ModuleInfo module)
        {
            if (module.State == ModuleState.Initialized)
            {
                return;
            }
            Exception error = null;
            try
            {
                // Modules are made with Activator, so they need a public parameterless
                // constructor; Prism resolves the module type through the container, which also
                // injects constructor arguments.
                var instance = (IModule)Activator.CreateInstance(FindType(module));
                instance.RegisterTypes(this.container);
                instance.OnInitialized(this.container);
                module.State = ModuleState.Initialized;
            }
            catch (Exception ex)
            {
                error = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
            }
            // Failures are only reported through this event and never thrown, whereas Prism's
            // module manager throws them (a type-loading failure only when no handler sets
            // IsErrorHandled).
            this.LoadModuleCompleted?.Invoke(this, new LoadModuleCompletedEventArgs(module, error));
        }

        private static Type FindType(ModuleInfo module)
        {
            if (string.IsNullOrEmpty(module.Ref))
            {
                return Type.GetType(module.ModuleType, true);
            }
            string typeName = module.ModuleType.Split(',')[0].Trim();
            return Assembly.LoadFrom(new Uri(module.Ref).LocalPath).GetType(typeName, true);
        }
    }
}
