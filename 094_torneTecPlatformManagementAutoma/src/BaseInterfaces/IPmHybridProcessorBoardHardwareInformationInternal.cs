using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// IPmHybridProcessorBoardHardwareInformationInternal interface.
    /// </summary>
    [ComVisible(false)]
    [Description("IPmHybridProcessorBoardHardwareInformationInternal interface.")]
    internal interface IPmHybridProcessorBoardHardwareInformationInternal
    {
        /// <summary>
        /// Gets the product version of the processor board hardware.
        /// </summary>
        string ProductVersion { [Description("Gets the product version of the processor board hardware.")]  get; }

        /// <summary>
        /// Gets the frequency of the processor board hardware.
        /// </summary>
        double Frequency { [Description("Gets the frequency of the processor board hardware.")]  get; }

        /// <summary>
        /// Gets the CPU type of the processor board hardware.
        /// </summary>
        string CPU { [Description("Gets the CPU type of the processor board hardware.")]  get; }

        /// <summary>
        /// RAM size
        /// </summary>
        int RAMSize { get; }

        /// <summary>
        /// Gets the flash drive size of the processor board hardware.
        /// </summary>
        long FlashDriveSize { [Description("Gets the flash drive size of the processor board hardware.")]  get; }
    }
}
