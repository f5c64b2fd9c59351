using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmDS1403IdentificationInformation interface (RCP/HIL device).
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1403IdentificationInformation", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmDS1403IdentificationInformation interface (RCP/HIL device).")]
	public interface IPmDS1403IdentificationInformationInternal
	{
		/// <summary>
		/// Gets the serial number of the ds1403 hardware.
		/// </summary>
		int Identifier
		{
			// Identifier holds the serial number as an int.
			[Description("Gets the serial number of the ds1403 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the board name of the ds1403 hardware.
		/// </summary>
		string BoardName
		{
			// The board name is read-only here, even though the processing unit lists an editable
			// board name as a base.
			[Description("Gets the board name of the ds1403 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the DS number of the ds1403 hardware.
		/// </summary>
		string DSNumber
		{
			[Description("Gets the DS number of the ds1403 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the IP address of the ds1403 hardware.
		/// </summary>
		string IPAddress
		{
			// The IP address is a string.
			[Description("Gets the IP address of the ds1403 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the MAC address of the ds1403 hardware.
		/// </summary>
		string MACAddress
		{
			// The MAC address is a string.
			[Description("Gets the MAC address of the ds1403 hardware.")]
			get;
		}
	}
}
