using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmSCALEXIOHardwareInformation.
    /// </summary>
    [Description("IPmSCALEXIOHardwareInformation interface (RCP/HIL device).")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmSCALEXIOHardwareInformation", ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(false)]
    public interface IPmSCALEXIOHardwareInformationInternal
    {
		/// <summary>
        /// Gets the product version of the SCALEXIO hardware.
		/// </summary>
		string ProductVersion { [Description("Gets the product version of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the frequency of the SCALEXIO hardware.
		/// </summary>
		double Frequency { [Description("Gets the frequency of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the CPU type of the SCALEXIO hardware.
		/// </summary>
		string CPU { [Description("Gets the CPU type of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the RAM size of the SCALEXIO hardware.
		/// </summary>
		int RAMSize { [Description("Gets the RAM size of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the flash drive size of the SCALEXIO hardware.
		/// </summary>
		long FlashDriveSize { [Description("Gets the flash drive size of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the RAM size of the SCALEXIO hardware.
		/// </summary>
		long RAMSize64 { [Description("Gets the RAM size of the SCALEXIO hardware.")] get; }
    }
}
