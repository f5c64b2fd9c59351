using torneTec.Common.Types.InterfaceGenerator;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// IPmHostInterfaceInformationInternal interface.
    /// </summary>
    [ComVisible(false)]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmHostInterfaceInformation", ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmHostInterfaceInformationInternal interface.")]
    internal interface IPmHostInterfaceInformationInternal
    {
        /// <summary>
        /// Gets the IP mode of the hardware board's host interface.
        /// </summary>
        string IPMode { [Description("Gets the IP mode of the hardware board's host interface.")] get; }

        /// <summary>
        /// Gets the IP address of the hardware board's host interface.
        /// </summary>
        string IPAddress { [Description("Gets the IP address of the hardware board's host interface.")] get; }

        /// <summary>
        /// Gets the MAC address of the hardware board's host interface.
        /// </summary>
        string MACAddress { [Description("Gets the MAC address of the hardware board's host interface.")] get; }

        /// <summary>
        /// Gets the subnet mask of the hardware board's host interface.
        /// </summary>
        string SubnetMask { [Description("Gets the MAC address of the hardware board's host interface.")] get; }
    }
}
