/*
 * Describes a real-time application that callers can drive through its lifecycle with Start, Stop
 * and Unload, while reading its ApplicationState and its application parts. It builds on
 * IPmRealTimeApplicationBase and is declared as the IDispatch interface
 * IPmControllableRealTimeApplication. ComVisible(false) keeps this internal type itself hidden
 * from COM.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmControllableRealTimeApplicationInternal Interface
	/// </summary>
	[BaseInterfaces(new[] { "IPmRealTimeApplicationBase" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmControllableRealTimeApplication", ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(false)]
	[Description("IPmControllableRealTimeApplicationInternal Interface")]
	internal interface IPmControllableRealTimeApplicationInternal
	{
		ApplicationState State
		{
			get;
		}

		void Start();

		void Stop();

		void Unload();

		IPmApplicationParts ApplicationParts
		{
			get;
		}
	}
}
