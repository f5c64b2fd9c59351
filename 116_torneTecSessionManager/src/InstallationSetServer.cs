using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using torneTec.SessionManager.Interfaces;

namespace torneTec.SessionManager
{
    /// <summary>
    /// The session manager: holds the installation sets of this computer. On Windows their roots
    /// come from the registry; here they are listed in the file
    /// <c>&lt;config folder&gt;/InstallationSets.xml</c> (<c>&lt;InstallationSets&gt;&lt;InstallationSet RootDirectory="..."/&gt;</c>),
    /// and each root folder describes its set in <c>InstallationSet.xml</c>.
    /// </summary>
    public class InstallationSetServer : ISessionManager, IServiceProvider, IAppExtensionQuery, Interfaces.Internal.IMatlabIntegrationSupport
    {
        private static InstallationSetServer instance;
        private readonly List<InstallationSet> installationSets = new List<InstallationSet>();
        private Services.Diagnostics diagnostics;
        private bool initialized;

        private InstallationSetServer()
        {
        }

        /// <summary>Read once, when the shared instance is created: plug-ins load with it.</summary>
        public static bool ForceLoadPlugins { get; set; }

        /// <summary>The shared instance, created and initialized on the first read.</summary>
        public static InstallationSetServer Instance
        {
            get
            {
                if (instance == null)
                {
                    CreateInstance(false);
                }
                return instance;
            }
        }

        /// <summary>Creates the shared instance anew (recreate) or once.</summary>
        public static void CreateInstance(bool recreate)
        {
            if (instance == null || recreate)
            {
                var server = new InstallationSetServer();
                server.Initialize(null);
                instance = server;
            }
        }

        /// <summary>The file that lists the roots of the installation sets.</summary>
        public static string InstallationSetsFile => Path.Combine(Constants.ProgramDataTornetecInstallationManagerConfigFolder, "InstallationSets.xml");

        /// <summary>Reads the installation sets; a later call reads them again.</summary>
        public void Initialize(object parameter)
        {
            SessionManagerLogging.WriteInfoLogEntry(GetType(), "Start.");
            installationSets.Clear();
            if (File.Exists(InstallationSetsFile))
            {
                foreach (XElement element in XDocument.Load(InstallationSetsFile).Root.Elements("InstallationSet"))
                {
                    string root = (string)element.Attribute("RootDirectory");
                    InstallationSet set = InstallationSet.Load(root);
                    if (set != null)
                    {
                        installationSets.Add(set);
                    }
                    else
                    {
                        SessionManagerLogging.WriteErrorLogEntry(GetType(), $"No installation set found at '{root}'.");
                    }
                }
            }
            initialized = true;
            SessionManagerLogging.WriteInfoLogEntry(GetType(), $"End. {installationSets.Count} installation set(s).");
        }

        void ISessionManager.Initialize() => Initialize(null);

        public bool IsInitialized => initialized;

        public List<InstallationSet> InstallationSets => installationSets;

        IEnumerable<IInstallationSet> ISessionManager.InstallationSets => installationSets;

        /// <summary>The known set with this root folder, else the set the folder describes, else null.</summary>
        public InstallationSet GetInstallationSet(string rootDirectory)
        {
            string full = NormalizePath(rootDirectory);
            return installationSets.FirstOrDefault(set => string.Equals(NormalizePath(set.RootDirectory), full, StringComparison.OrdinalIgnoreCase))
                ?? InstallationSet.Load(rootDirectory);
        }

        internal static string NormalizePath(string path) =>
            Path.GetFullPath(path).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

        public object GetService(Type serviceType)
        {
            if (serviceType == typeof(Interfaces.Services.IDiagnostics) || serviceType == typeof(torneTec.SessionManagerInterfaces.Services.IDiagnostics))
            {
                return diagnostics ?? (diagnostics = new Services.Diagnostics(this));
            }
            if (serviceType == typeof(torneTec.Common.Matlab.IMatlabIntegrationInfo))
            {
                return new Services.MatlabIntegrationInfo();
            }
            return null;
        }

        /// <summary>
        /// The folders of the products of the installation sets integrated into the MATLAB
        /// installation (preferred set first), separated by ";"; empty when none is integrated.
        /// </summary>
        public string GetProductConfigPath(string matlabPath)
        {
            return string.Join(";", Services.MatlabIntegrationManager.Instance.GetIntegratedInstallationRoots(matlabPath)
                .Select(GetInstallationSet)
                .Where(set => set != null)
                .SelectMany(set => set.Products.Select(product => product.RootDirectory))
                .Distinct(StringComparer.OrdinalIgnoreCase));
        }

        public IEnumerable<IAppExtension> GetAllAppExtensions()
        {
            return installationSets.SelectMany(set => set.AppExtensions);
        }

        public IEnumerable<IAppExtension> GetAppExtensionsCompatibleWithApplication(string applicationUniqueName, Version applicationVersion)
        {
            return installationSets.SelectMany(set => set.AppExtensions);
        }
    }
}
