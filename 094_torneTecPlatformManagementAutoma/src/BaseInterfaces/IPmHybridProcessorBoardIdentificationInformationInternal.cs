using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// IPmHybridProcessorBoardIdentificationInformationInternal interface.
    /// </summary>
    [ComVisible(false)]
    [Description("IPmHybridProcessorBoardIdentificationInformationInternal interface.")]
    public interface IPmHybridProcessorBoardIdentificationInformationInternal
    {
        /// <summary>
        /// Gets the board type of the processor board hardware.
        /// </summary>
        string BoardType { [Description("Gets the board type of the processor board hardware.")]  get; }

        /// <summary>
        /// Gets the serial number of the processor board hardware.
        /// </summary>
        int SerialNumber { [Description("Gets the serial number of the processor board hardware.")]  get; }

        /// <summary>
        /// Gets the IP address of the processor board hardware.
        /// </summary>
        string IPAddress { [Description("Gets the IP address of the processor board hardware.")]  get; }

        /// <summary>
        /// Gets the MAC address of the processor board hardware.
        /// </summary>
        string MACAddress { [Description("Gets the MAC address of the processor board hardware.")]  get; }
    }
}
