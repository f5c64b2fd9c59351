/*
 * Declares two flash operations for a platform: erasing the whole flash, and writing a real-time
 * application into flash from its full file path.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmFlashRealTimeApplicationSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmFlashRealTimeApplicationSupportingPlatform Interface")]
	public interface IPmFlashRealTimeApplicationSupportingPlatform
	{
		void ClearCompleteFlash();

		void LoadRealTimeApplicationToFlash(string ApplicationFullPath);
	}
}
