using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// Description of IPmSCALEXIOPlatformConnectionSettings.
	/// </summary>
	[Description("IPmSCALEXIOPlatformConnectionSettings interface (RCP/HIL device).")]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", 
	"IPmSCALEXIOPlatformConnectionSettings", ComInterfaceType.InterfaceIsIDispatch)]
	public interface IPmSCALEXIOPlatformConnectionSettingsInternal
	{
		/// <summary>
		/// Gets the board name as the filter criterion for a scan for available SCALEXIO hardware units.
		/// </summary>
		string BoardName { [Description("Gets or sets the board name as the filter criterion for a scan.")] get; }

		/// <summary>
		/// Gets the IP address as the filter criterion for a scan for available SCALEXIO hardware units.
		/// </summary>
		string IPAddress { [Description("Gets or sets the IP address as the filter criterion for a scan.")] get; }

		/// <summary>
		/// Gets the alias name as the filter criteria for a scan for available SCALEXIO hardware units.
		/// </summary>
		string AliasName { [Description("Gets or sets the alias name as the filter criteria for a scan.")] get; }

		/// <summary>
		/// Gets the serial number as the filter criterion for a scan for available SCALEXIO hardware units.
		/// </summary>
		int Identifier { [Description("Gets or sets the serial number as the filter criterion for a scan.")] get; }
	}
}
