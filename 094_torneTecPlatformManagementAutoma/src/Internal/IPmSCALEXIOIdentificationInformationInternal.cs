using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
    /// <summary>
    /// Description of IPmSCALEXIOIdentificationInformation.
    /// </summary>
	[Description("IPmSCALEXIOIdentificationInformation interface (RCP/HIL device).")]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmSCALEXIOIdentificationInformation", ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(false)]
    public interface IPmSCALEXIOIdentificationInformationInternal
    {
		/// <summary>
        /// Gets the board type of the SCALEXIO hardware.
		/// </summary>
		string BoardType { [Description("Gets the board type of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the serial number of the SCALEXIO hardware.
		/// </summary>
		int Identifier { [Description("Gets the serial number of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the board name of the SCALEXIO hardware.
		/// </summary>
		string BoardName { [Description("Gets the board name of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the IP address of the SCALEXIO hardware.
		/// </summary>
		string IPAddress { [Description("Gets the IP address of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the MAC address of the SCALEXIO hardware.
		/// </summary>
		string MACAddress { [Description("Gets the MAC address of the SCALEXIO hardware.")] get; }

		/// <summary>
        /// Gets the product variant name of the SCALEXIO hardware.
		/// </summary>
		string ProductVariant { [Description("Gets the product variant name of the SCALEXIO hardware.")] get; }
    }
}
