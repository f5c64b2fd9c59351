using torneTec.Common.Types.Automation;

namespace torneTec.PlatformManagement.Automation.Internal
{
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using torneTec.Common.Types.InterfaceGenerator;
	
	/// <summary>
	/// Description of IPmRegisteredXILAPIMAPortPlatform.
	/// </summary>
	[Description("IPmRegisteredXILAPIMAPortPlatformInternal Interface")]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmRegisteredXILAPIMAPortPlatform", ComInterfaceType.InterfaceIsIDispatch)]
	[BaseInterfaces(new string[] {"IPmSimpleBasePlatform2"})]
	public interface IPmRegisteredXILAPIMAPortPlatformInternal
    {
		/// <summary>
		/// Gets the MAPort object.
		/// </summary>
		/// <value>
		/// The MAPort object.
		/// </value>
		IPmXILAPIMAPort MAPort { [Description("Returns the access to model access port.")] get; }
	}
}
