/*
 * Exposes the firmware version of DS1403 hardware as a read-only string through the IDispatch
 * interface IPmDS1403SoftwareInformation.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmDS1403SoftwareInformationInternal interface (RCP/HIL device).
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1403SoftwareInformation", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmDS1403SoftwareInformationInternal interface (RCP/HIL device).")]
	public interface IPmDS1403SoftwareInformationInternal
	{
		/// <summary>
		/// Gets the version of the firmware.
		/// </summary>
		string FirmwareVersion
		{
			// This Description repeats the summary text above it, so the two should be changed
			// together to stay in step.
			[Description("Gets the version of the firmware.")]
			get;
		}
	}
}
