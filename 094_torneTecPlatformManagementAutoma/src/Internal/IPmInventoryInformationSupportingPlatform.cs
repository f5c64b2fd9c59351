using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmInventoryInformationSupportingPlatform Interface
	/// </summary>
	[ComVisible(false)]
	[Description("IPmInventoryInformationSupportingPlatform Interface")]
	public interface IPmInventoryInformationSupportingPlatform
	{
		/// <summary>
		/// Gets the inventory information as an XML-formatted string. This might be only the DLL version if no more details are available.
		/// </summary>
		IPmInventoryInformation InventoryInformation
		{
			// The getter is typed IPmInventoryInformation, so the XML string and the module
			// version are read from that object rather than directly from this property.
			[Description("Gets the inventory information as an XML-formatted string. This might be only the DLL version if no more details are available.")]
			get;
		}
	}
}
