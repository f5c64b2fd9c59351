using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmPHSSupportingIOPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmPHSSupportingIOPlatform Interface")]
	public interface IPmPHSSupportingIOPlatform
	{
		/// <summary>
		/// Gets the PHS-bus address of the I/O board.
		/// </summary>
		string PHSBusAddress
		{
			// The bus address is returned as a string, not a number, so callers compare it as
			// text.
			[Description("Gets the PHS-bus address of the I/O board.")]
			get;
		}
	}
}
