using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmFlightRecorderSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmFlightRecorderSupportingPlatform Interface")]
	public interface IPmFlightRecorderSupportingPlatform
	{
		/// <summary>
		/// Clears the real-time application from the flash memory.
		/// </summary>
		[Description("Clears the real-time application from the flash memory.")]
		void ClearFlashApplicationMemory();

		/// <summary>
		/// Clears the flight recorder from the flash memory.
		/// </summary>
		[Description("Clears the flight recorder from the flash memory.")]
		void ClearFlightRecorderMemory();

		/// <summary>
		/// Clears the nonvolatile data from the flash memory.
		/// </summary>
		[Description("Clears the nonvolatile data from the flash memory.")]
		void ClearNonvolatileData();

		/// <summary>
		/// Uploads the flight recorder data.
		/// </summary>
		[Description("Uploads the flight recorder data.")]
		void UploadFlightRecorderData();
	}
}
