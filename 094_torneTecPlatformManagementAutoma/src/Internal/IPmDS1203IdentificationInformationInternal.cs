using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface to access the DS1203 identification information.
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1203IdentificationInformation", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface to access the DS1203 identification information.")]
	interface IPmDS1203IdentificationInformationInternal
	{
		/// <summary>
		/// Gets the serial number of the ds1203 hardware.
		/// </summary>
		int Identifier
		{
			// Although the property is named Identifier, it carries the serial number as an int.
			[Description("Gets the serial number of the ds1203 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the board name of the ds1203 hardware.
		/// </summary>
		string BoardName
		{
			// The board name is read-only here, even though the DS1203 processing unit lists an
			// editable board name as a base.
			[Description("Gets the board name of the ds1203 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the DS number of the ds1203 hardware.
		/// </summary>
		string DSNumber
		{
			[Description("Gets the DS number of the ds1203 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the IP address of the ds1203 hardware.
		/// </summary>
		string IPAddress
		{
			// The IP address is returned as a string, with no parsed address type.
			[Description("Gets the IP address of the ds1203 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the MAC address of the ds1203 hardware.
		/// </summary>
		string MACAddress
		{
			// The MAC address is also a string, so callers must not assume a particular separator
			// format.
			[Description("Gets the MAC address of the ds1203 hardware.")]
			get;
		}
	}
}
