#if NETSTANDARD
using System.Runtime.InteropServices;

namespace torneTec.Common.Configuration
{
    /// <summary>
    /// Provides information about an installed torneTec product extension.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IProductExtension
    {
        /// <summary>
        /// Gets a string containing the kind of the extension.
        /// </summary>
        string Kind { get; }

        /// <summary>
        /// Gets a string containing the complete version of the extension.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Gets a string containing the Issue ID of the extension.
        /// </summary>
        string IssueId { get; }

        /// <summary>
        /// Gets a string containing the user of the extension.
        /// </summary>
        string User { get; }

        /// <summary>
        /// Gets a string containing the date of the extension.
        /// </summary>
        string Date { get; }

        /// <summary>
        /// Gets a string containing the major version of the extension.
        /// </summary>
        string MajorVersion { get; }

        /// <summary>
        /// Gets a string containing the minor version of the extension.
        /// </summary>
        string MinorVersion { get; }

        /// <summary>
        /// Gets a string containing the maintenance level version of the extension.
        /// </summary>
        string MaintenanceVersion { get; }

        /// <summary>
        /// Gets a string containing the build version of the extension.
        /// </summary>
        string BuildVersion { get; }

        /// <summary>
        /// Gets a string containing the subbuild version of the extension.
        /// </summary>
        string SubBuildVersion { get; }

        /// <summary>
        /// Gets a string containing the patch level of the extension.
        /// </summary>
        string PatchLevel { get; }

        /// <summary>
        /// Gets a string containing the hotfix level of the extension.
        /// </summary>
        string HotfixLevel { get; }

        /// <summary>
        /// Gets a string containing the service pack level of the extension.
        /// </summary>
        string ServicePackLevel { get; }

        /// <summary>
        /// Gets a string containing the full file name of the extension.
        /// </summary>
        string FileName { get; }
    }
}
#endif
