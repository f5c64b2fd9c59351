/*
 * Exposes inventory details as two read-only strings, one holding XML and one holding a module
 * version. It is published as the IDispatch interface IPmInventoryInformation.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmInventoryInformationInternal Interface
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmInventoryInformation", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmInventoryInformationInternal Interface")]
	public interface IPmInventoryInformationInternal
	{
		string XMLInventoryInformation
		{
			get;
		}

		string ModuleVersion
		{
			get;
		}
	}
}
