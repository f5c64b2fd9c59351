using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Represents information for scanning VEOS networks.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmVEOSPlatformConnectionSettings", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmVEOSPlatformConnectionSettings interface.")]
    public interface IPmVEOSPlatformConnectionSettingsInternal
    {

        #region Methods and Properties

        /// <summary>
        /// Gets the board name as the filter criterion for a scan.
        /// </summary>
        string BoardName { [Description("Gets or sets the board name as the filter criterion for a scan.")] get; }

        /// <summary>
        /// Gets the IP address as the filter criterion for a scan.
        /// </summary>
        string IPAddress { [Description("Gets or sets the IP address as the filter criterion for a scan.")] get; }

        #endregion
    }
}
