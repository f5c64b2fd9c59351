using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface to access the DS1203 hardware information.
	/// </summary>
	[BaseInterfaces(new[] { "IPmMultiCoreHardwareInformationInternal" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1203HardwareInformation", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface to access the DS1203 hardware information.")]
	public interface IPmDS1203HardwareInformationInternal
	{
		/// <summary>
		/// Gets the product version of the ds1203 hardware.
		/// </summary>
		string ProductVersion
		{
			// The product version is returned as a string.
			[Description("Gets the product version of the ds1203 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the frequency of the ds1203 hardware.
		/// </summary>
		double Frequency
		{
			// Frequency is a double, and its unit is not fixed by this declaration.
			[Description("Gets the frequency of the ds1203 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the CPU type of the ds1203 hardware.
		/// </summary>
		string CPU
		{
			[Description("Gets the CPU type of the ds1203 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the RAM size of the ds1203 hardware.
		/// </summary>
		long RAMSize64
		{
			// RAM size is a long, so values above int.MaxValue fit without overflow.
			[Description("Gets the RAM size of the ds1203 hardware.")]
			get;
		}

		/// <summary>
		/// Gets the flash drive size of the ds1203 hardware.
		/// </summary>
		long FlashDriveSize
		{
			// Flash drive size is also a long, unlike the int memory sizes used elsewhere.
			[Description("Gets the flash drive size of the ds1203 hardware.")]
			get;
		}
	}
}
