/*
 * Exposes DS1203 registration information, extended by IPmRegisterInfoBase and
 * IPmRegisterInfoName, together with a read-only collection of processing-unit register infos.
 * InterfaceDeclaration publishes this combination as the IDispatch interface
 * IPmDS1203RegistrationInfo.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface to access the DS1203 registration information.
	/// </summary>
	[BaseInterfaces(new[] { "IPmRegisterInfoBase", "IPmRegisterInfoName" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1203RegistrationInfo", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface to access the DS1203 registration information.")]
	public interface IPmDS1203RegistrationInfoInternal
	{
		IPmProcessingUnitRegisterInfos RegistrationInfos
		{
			get;
		}
	}
}
