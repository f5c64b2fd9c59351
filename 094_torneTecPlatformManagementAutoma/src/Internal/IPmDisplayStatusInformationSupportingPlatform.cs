using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmDisplayStatusInformationSupportingPlatform Interface.
	/// </summary>
	[ComVisible(false)]
	[Description("IPmDisplayStatusInformationSupportingPlatform Interface.")]
	public interface IPmDisplayStatusInformationSupportingPlatform
	{
		/// <summary>
		/// Gets or sets whether dialogs are displayed when the interface connection is lost or reestablished.
		/// </summary>
		[Description("Gets or sets whether dialogs are displayed when the interface connection is lost or reestablished.")]
		bool DisplayStatusInformation
		{
			// Reading this property has no side effects on the connection.
			get;
			// Setting this property changes only whether dialogs appear; it does not affect the
			// connection itself.
			set;
		}
	}
}
