/*
 * Lets a platform load a real-time application from a full file path and expose it as a
 * controllable application object. It has ComVisible(false) and no InterfaceDeclaration, so it
 * defines no COM interface of its own.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmControllableRealTimeApplicationSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmControllableRealTimeApplicationSupportingPlatform Interface")]
	public interface IPmControllableRealTimeApplicationSupportingPlatform
	{
		void LoadRealtimeApplication(string ApplicationFullPath);

		IPmControllableRealTimeApplication RealTimeApplication { get; }
	}
}
