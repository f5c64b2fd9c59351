using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmImageSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmImageSupportingPlatform Interface")]
	public interface IPmImageSupportingPlatform
	{
		/// <summary>
		/// Gets the path to the ECU image file.
		/// </summary>
		string ECUImageFullPath
		{
			// The path is returned as a plain string; nothing in this getter's signature says
			// whether the file exists.
			[Description("Gets the path to the ECU image file.")]
			get;
		}
	}
}
