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
    public interface IEnvironmentAccessor3 : IEnvironmentAccessor2
    {
        
        /// <summary>
        /// Gets a string containing the version of the tool.
        /// </summary>
        string Release { get; }

        /// <summary>
        /// Gets a string containing the major version of the tool.
        /// </summary>
        string MajorVersion { get; }

        /// <summary>
        /// Gets a string containing the minor version of the tool.
        /// </summary>
        string MinorVersion { get; }

        /// <summary>
        /// Gets a string containing the maintenance level version of the tool.
        /// </summary>
        string MaintenanceVersion { get; }

        /// <summary>
        /// Gets a string containing the build version of the tool.
        /// </summary>
        string BuildVersion { get; }

        /// <summary>
        /// Get a list of installed product extensions
        /// </summary>
        IProductExtensions ProductExtensions { get; }
        
    }
}
#endif
