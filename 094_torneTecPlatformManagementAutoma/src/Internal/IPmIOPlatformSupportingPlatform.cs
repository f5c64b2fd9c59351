using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmIOPlatformSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmIOPlatformSupportingPlatform Interface")]
	public interface IPmIOPlatformSupportingPlatform
	{
		/// <summary>
		/// Gets the connected I/O platforms.
		/// </summary>
		IPmIOPlatforms IOPlatforms
		{
			// This interface has no InterfaceDeclaration, so it is listed as a base by processing
			// unit interfaces rather than emitted as a public interface on its own.
			[Description("Gets the connected I/O platforms.")]
			get;
		}
	}
}
