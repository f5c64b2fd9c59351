#if NETSTANDARD
using System.Runtime.InteropServices;
// ReSharper disable InconsistentNaming

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Provides miscellaneous information regarding the torneTec environment.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IEnvironmentAccessor
    {
        /// <summary>
        /// Gets application settings path.
        /// </summary>
        /// <value>Path of the application settings files. It contains only the path, not the file name itself.</value>
        string ApplicationSettingsPath { get; }

        /// <summary>
        /// Gets common application settings path.
        /// </summary>
        /// <value>Path of the common application settings files. It contains only the path, not the file name itself.</value>
        string CommonApplicationSettingsPath { get; }

        /// <summary>
        /// Gets common global settings path.
        /// </summary>
        /// <value>Path of the global settings files.</value>
        string CommonGlobalSettingsPath { get; }

        /// <summary>
        /// Gets the installation set path.
        /// </summary>
        string InstallationSetPath { get; }

        string ExecutableName { get; }

        /// <summary>
        /// Gets or sets the executable path
        /// </summary>
        /// <value>The executable path.</value>
        string ExecutablePath { get; set; }

        /// <summary>
        /// Gets a string containing the path for temporary files.
        /// </summary>
        string TempPath { get; }

        /// <summary>
        /// Gets a string containing the product name of the tool.
        /// </summary>
        string ProductName { get; }

        /// <summary>
        /// Gets a string containing the root path of the tool.
        /// </summary>
        string ProductRoot { get; }

        /// <summary>
        /// Gets a string containing the installation GUID of the tool.
        /// </summary>
        /// <remarks>This string will be empty if no GUID was set by the installer.</remarks>
        string InstallationGuid { get; }

        /// <summary>
        /// Gets a string containing the path for online help files.
        /// </summary>
        string OnlineHelpPath { get; }

        bool IsConfigurationValid();
    }
}
#endif
