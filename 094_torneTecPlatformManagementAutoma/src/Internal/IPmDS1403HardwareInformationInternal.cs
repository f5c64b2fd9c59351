using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface to access the DS1403 hardware information.
	/// </summary>
	[BaseInterfaces(new[] { "IPmMultiCoreHardwareInformationInternal" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1403HardwareInformation", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface to access the DS1403 hardware information.")]
	public interface IPmDS1403HardwareInformationInternal
	{
		/// <summary>
		/// Gets the product version of the ds1403 hardware.
		/// </summary>
		string ProductVersion
		{
			// The product version is returned as a string.
			[Description("Gets the product version of the ds1403 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the frequency of the ds1403 hardware.
		/// </summary>
		double Frequency
		{
			// Frequency is a double.
			[Description("Gets the frequency of the ds1403 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the CPU type of the ds1403 hardware.
		/// </summary>
		string CPU
		{
			[Description("Gets the CPU type of the ds1403 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the RAM size of the ds1403 hardware.
		/// </summary>
		long RAMSize64
		{
			// RAM size is a long, so sizes above int.MaxValue fit without overflow.
			[Description("Gets the RAM size of the ds1403 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the flash drive size of the ds1403 hardware.
		/// </summary>
		long FlashDriveSize
		{
			// Flash drive size is a long.
			[Description("Gets the flash drive size of the ds1403 hardware.")]
			get;
		}
	}
}
