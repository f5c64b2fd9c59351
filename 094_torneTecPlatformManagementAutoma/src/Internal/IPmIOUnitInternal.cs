using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Interface to access a IO unit.
	/// </summary>
	[BaseInterfaces(new[] { "IPmUnitInternal" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmIOUnit", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("Interface to access a IO unit.")]
	public interface IPmIOUnitInternal
	{
		/// <summary>
		/// Gets the connected I/O platforms.
		/// </summary>
		IPmIOPlatforms IOPlatforms
		{
			// The public IPmIOUnit interface also carries the members of the IPmUnitInternal base
			// named above, so only the I/O platforms getter is declared here.
			[Description("Gets the connected I/O platforms.")]
			get;
		}
	}
}
