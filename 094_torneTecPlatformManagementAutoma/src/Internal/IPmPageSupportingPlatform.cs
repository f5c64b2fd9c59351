using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmPageSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmPageSupportingPlatform Interface")]
	public interface IPmPageSupportingPlatform
	{
		/// <summary>
		/// Returns the active page.
		/// </summary>
		IPmPlatformPage ActivePage
		{
			// This interface exposes three separate page objects, and callers pick one explicitly;
			// none of them is chosen as a default here.
			[Description("Returns the active page.")]
			get;
		}
		/// <summary>
		/// Returns the Reference page.
		/// </summary>
		IPmPlatformPage ReferencePage
		{
			// The reference page is exposed separately from the active page, so the two can be
			// read side by side.
			[Description("Returns the Reference page.")]
			get;
		}
		/// <summary>
		/// Returns the working page.
		/// </summary>
		IPmPlatformPage WorkingPage
		{
			// This getter keeps its own Description attribute, which is emitted independently of
			// the summary above.
			[Description("Returns the Reference page.")]
			get;
		}
	}
}
