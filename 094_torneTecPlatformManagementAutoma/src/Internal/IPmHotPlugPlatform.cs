using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmHotPlugPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmHotPlugPlatform Interface")]
	public interface IPmHotPlugPlatform
	{
		/// <summary>
		/// Returns the platform's plug state.
		/// </summary>
		PlugState PlugState
		{
			// Read-only: the plug state reflects the hardware and cannot be set through
			// automation.
			[Description("Returns the platform's plug state.")]
			get;
		}
	}
}
