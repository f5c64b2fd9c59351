using System;
using System.IO;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using YamlDotNet.RepresentationModel;
using System.Reflection.Emit;
using System.Runtime.Loader;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public partial class ImApi
    {
        /// <summary>
        /// Unloading only begins here: the context is collectible and is freed once nothing still
        /// references its assemblies or types, so callers must drop any API objects first.
        /// </summary>
        public void Dispose()
        {
            //unload assemblies
            Context.Unload();
        }

        /// <summary>
        /// The path to the InstallationManager installation.
        /// </summary>
        private static readonly string InstallationManagerPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), @"torneTec", @"InstallationManager");
        
        /// <summary>
        /// The path to the InstallationManager API assembly.
        /// </summary>
        public static readonly string InstallationManagerApiPath = Path.Combine(InstallationManagerPath, @"bin", @"torneTec.InstallationManager.API.dll");
        
        //for for sure we need the full name with signature as we dont have any reference anymore.
        internal static readonly string InstallationManagerApiSignature = "torneTec.InstallationManager.API, Version=2.0.0.0, Culture=neutral,PublicKeyToken=f9604847d8afbfbb";

        /// <summary>
        /// Full type name for reflection lookups in the loaded API assembly, since no compile-time
        /// reference to it exists.
        /// </summary>
        internal static readonly string NamespaceConfigurationInfo = "torneTec.InstallationManager.API.ConfigurationInfo";
        
        internal static readonly string NamespaceConfigurationChange = "torneTec.InstallationManager.API.ConfigurationChange";

        /// <summary>
        /// This type sits in the API's Internal namespace, unlike the two names above.
        /// </summary>
        internal static readonly string NamespaceInstallationConfig = "torneTec.InstallationManager.API.Internal.InstallationConfig";
    }
}
