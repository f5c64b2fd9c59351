/*
 * Publishes DS1403 registration information as the IDispatch interface IPmDS1403RegistrationInfo.
 * BaseInterfaces merges in IPmRegisterInfoBase and IPmRegisterInfoName, and this interface adds a
 * read-only collection of processing-unit register infos.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmDS1403RegistrationInfoInternal Interface
	/// </summary>
	[BaseInterfaces(new[] { "IPmRegisterInfoBase", "IPmRegisterInfoName" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1403RegistrationInfo", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmDS1403RegistrationInfoInternal Interface")]
	public interface IPmDS1403RegistrationInfoInternal
	{
		IPmProcessingUnitRegisterInfos RegistrationInfos
		{
			get;
		}
	}
}
