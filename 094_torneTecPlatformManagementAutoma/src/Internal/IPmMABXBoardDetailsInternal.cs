using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmMABXBoardDetailsInternal Interface
	/// </summary>
	[BaseInterfaces(new[] { "IPmBoardDetailsBase" })]
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmMABXBoardDetails", ComInterfaceType.InterfaceIsIDispatch)]
	[Description("IPmMABXBoardDetailsInternal Interface")]
	public interface IPmMABXBoardDetailsInternal
	{
		/// <summary>
		/// Gets the board temperature of the MicroAutoBox hardware.
		/// </summary>
		double BoardTemperature
		{
			// The temperatures and the battery voltage are doubles, each read as a separate
			// property.
			[Description("Gets the board temperature of the MicroAutoBox hardware.")]
			get;
		}

		/// <summary>
		/// Gets the battery voltage of the MicroAutoBox hardware.
		/// </summary>
		double BatteryVoltage
		{
			// Battery voltage is exposed next to the temperatures but read on its own.
			[Description("Gets the battery voltage of the MicroAutoBox hardware.")]
			get;
		}

		/// <summary>
		/// Gets the processor temperature of the MicroAutoBox hardware.
		/// </summary>
		double ProcessorTemperature
		{
			[Description("Gets the processor temperature of the MicroAutoBox hardware.")]
			get;
		}
	}
}
