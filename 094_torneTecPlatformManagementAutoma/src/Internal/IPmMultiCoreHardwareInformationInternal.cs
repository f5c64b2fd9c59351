using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// This interface is to access multi core hardware information.
	/// </summary>
	[ComVisible(false)]
	[Description("This interface is to access multi core hardware information.")]
	interface IPmMultiCoreHardwareInformationInternal
	{
		/// <summary>
		/// Gets a value indicating whether the hardware is multicore.
		/// </summary>
		bool IsMultiCoreHardware
		{
			// This interface has no InterfaceDeclaration; its members reach COM only through the
			// hardware information interfaces that list it as a base.
			[Description("Gets a value indicating whether the hardware is multicore.")]
			get;
		}

		/// <summary>
		/// Gets the number of available cores.
		/// </summary>
		int NumberOfAvailableCores
		{
			// The core count is an int and is read independently of IsMultiCoreHardware.
			[Description("Gets the number of available cores.")]
			get;
		}
	}
}
