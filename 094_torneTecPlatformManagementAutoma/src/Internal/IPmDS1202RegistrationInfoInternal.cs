/*
 * Gives DS1202 registration information a read-only collection of processing-unit register infos.
 * BaseInterfaces adds the members of IPmRegisterInfoBase and IPmRegisterInfoName, and
 * InterfaceDeclaration publishes the combined set as the IDispatch interface
 * IPmDS1202RegistrationInfo.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface to access the DS1202 registration information.
	/// </summary>
	[BaseInterfaces(new[] { "IPmRegisterInfoBase", "IPmRegisterInfoName" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1202RegistrationInfo", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface to access the DS1202 registration information.")]
	public interface IPmDS1202RegistrationInfoInternal
	{
		IPmProcessingUnitRegisterInfos RegistrationInfos
		{
			get;
		}
	}
}
