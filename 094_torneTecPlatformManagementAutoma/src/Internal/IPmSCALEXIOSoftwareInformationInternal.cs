using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmSCALEXIOSoftwareInformation.
    /// </summary>
    [Description("IPmSCALEXIOSoftwareInformation interface (RCP/HIL device).")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmSCALEXIOSoftwareInformation", ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(false)]
    public interface IPmSCALEXIOSoftwareInformationInternal
    {
		/// <summary>
        /// Gets the version of the firmware.
		/// </summary>
		string FirmwareVersion { [Description("Gets the version of the firmware.")] get; }

		/// <summary>
        /// Gets the date of the last firmware update as a string.
		/// </summary>
		string LastFirmwareUpdate { [Description("Gets the date of the last firmware update as a string.")] get; }

		/// <summary>
        /// Gets the version of the FPGA.
		/// </summary>
		string FPGAVersion { [Description("Gets the version of the FPGA.")] get; }

		/// <summary>
        /// Gets the date of the last FPGA update as a string.
		/// </summary>
		string LastFPGAUpdate { [Description("Gets the date of the last FPGA update as a string.")] get; }

		/// <summary>
        /// Gets the version of the core FPGA.
		/// </summary>
		string FPGACoreVersion { [Description("Gets the version of the core FPGA.")] get; }

		/// <summary>
        /// Gets the version of the BIOS
		/// </summary>
		string BIOSVersion { [Description("Gets the version of the BIOS")] get; }
    }
}
