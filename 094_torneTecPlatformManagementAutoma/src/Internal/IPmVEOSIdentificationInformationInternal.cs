using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Identifies a board in a VEOS network.
    /// </summary>
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmVEOSIdentificationInformation", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [Description("IPmVEOSIdentificationInformation interface.")]
    public interface IPmVEOSIdentificationInformationInternal
    {
        #region Methods and Properties
        /// <summary>
        /// Returns the board type of VEOS.
        /// </summary>
        string BoardType { [Description("Gets the board type of VEOS.")] get; }

        /// <summary>
        /// Returns the board name of VEOS.
        /// </summary>
        string BoardName { [Description("Gets the board name of VEOS.")] get; }

        /// <summary>
        /// Returns the IP address of VEOS.
        /// </summary>
        string IPAddress { [Description("Gets the IP address of VEOS.")] get; }

        #endregion
    }
}
