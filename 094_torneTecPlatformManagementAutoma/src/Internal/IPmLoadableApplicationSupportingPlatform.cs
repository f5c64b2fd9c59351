using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmLoadableApplicationSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmLoadableApplicationSupportingPlatform Interface")]
	public interface IPmLoadableApplicationSupportingPlatform
	{
		/// <summary>
		/// Returns the list of loadable applications available for the platform.
		/// </summary>
		object LoadableApplications
		{
			// The getter is typed as object so that COM clients receive a variant; callers cast or
			// late-bind to read the list.
			[Description("Returns the list of loadable applications available for the platform.")]
			get;
		}

		/// <summary>
		/// Returns the platform's active loadable application.
		/// </summary>
		object ActiveLoadableApplication
		{
			// This is also typed as object, so the active entry is returned as a variant, the same
			// as the list.
			[Description("Returns the platform's active loadable application.")]
			get;
		}
	}
}
