using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// IPmHybridProcessorBoardSoftwareInformationInternal interface.
    /// </summary>
    [ComVisible(false)]
    [System.ComponentModel.Description("IPmHybridProcessorBoardSoftwareInformationInternal interface.")]
    public interface IPmHybridProcessorBoardSoftwareInformationInternal
    {
        /// <summary>
        /// Gets the version of the firmware.
        /// </summary>
        string FirmwareVersion
        {
            // The value is returned as plain text, so callers compare or display it without
            // parsing a version structure.
            [System.ComponentModel.Description("Gets the version of the firmware.")]
            get;
        }

        /// <summary>
        /// Gets the date of the last firmware update as a string.
        /// </summary>
        string LastFirmwareUpdate
        {
            // The date comes back as a string, not a DateTime, so its format is whatever the
            // implementation writes and callers must not assume a parseable layout.
            [System.ComponentModel.Description("Gets the date of the last firmware update as a string.")]
            get;
        }

        /// <summary>
        /// Gets the version of the FPGA.
        /// </summary>
        string FPGAVersion
        {
            [System.ComponentModel.Description("Gets the version of the FPGA.")]
            get;
        }

        /// <summary>
        /// Gets the date of the last FPGA update as a string.
        /// </summary>
        string LastFPGAUpdate
        {
            // Like the firmware date, this is text, so ordering two updates needs parsing on the
            // caller's side.
            [System.ComponentModel.Description("Gets the date of the last FPGA update as a string.")]
            get;
        }

        /// <summary>
        /// Gets the version of the core FPGA.
        /// </summary>
        string FPGACoreVersion
        {
            // This is kept apart from FPGAVersion, so the core and the overall FPGA image can
            // report different versions.
            [System.ComponentModel.Description("Gets the version of the core FPGA.")]
            get;
        }
    }
}
