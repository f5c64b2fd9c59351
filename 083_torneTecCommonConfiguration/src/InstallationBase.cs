using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// This class is the base class for both, Installation and InstallationSet and provides version informations of the corresponding products.
    /// </summary>
    [ComVisible(false)]
    public abstract class InstallationBase
    {
        /// <summary>
        /// The path of the installation.
        /// </summary>
        public string Path { get; private set; }

        /// <summary>
        /// The version of the product.
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Path and Version can be set only through this method, and later calls overwrite the
        /// earlier values.
        /// </summary>
        public void Initialize(string installPath, string version)
        {
            Path = installPath;
            Version = version;
        }
    }
}
