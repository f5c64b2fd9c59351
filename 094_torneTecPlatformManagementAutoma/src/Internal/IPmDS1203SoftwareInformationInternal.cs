using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface to access the DS1203 software information.
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1203SoftwareInformation", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface to access the DS1203 software information.")]
	interface IPmDS1203SoftwareInformationInternal
	{
		/// <summary>
		/// Gets the version of the firmware.
		/// </summary>
		string FirmwareVersion
		{
			// The generated public interface name, IPmDS1203SoftwareInformation, comes from the
			// attribute above, not from this file's name.
			[Description("Gets the version of the firmware.")]
			get;
		}
	}
}
