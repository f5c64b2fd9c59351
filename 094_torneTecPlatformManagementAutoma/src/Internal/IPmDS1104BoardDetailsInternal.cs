using System.Runtime.InteropServices;
using System.ComponentModel;
					
using torneTec.Common.Types.Automation;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.Internal
{
	/// <summary>
	/// IPmDS1104BoardDetailsInternal Interface
	/// </summary>
	[InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmDS1104BoardDetails", ComInterfaceType.InterfaceIsIDispatch)]
	[Description("IPmDS1104BoardDetailsInternal Interface")]
	public interface IPmDS1104BoardDetailsInternal
	{
		/// <summary>
		/// Returns the processor type of the hardware.
		/// </summary>
		string ProcessorType
		{
			// The processor type is returned as text, so callers read it as a description rather
			// than a code to match.
			[Description("Returns the processor type of the hardware.")]
			get;
		}

		/// <summary>
		/// Returns the processor state of the hardware.
		/// </summary>
		ProcessorState ProcessorState
		{
			// The main processor and the slave processor report their states through separate
			// properties of the same ProcessorState type.
			[Description("Returns the processor state of the hardware.")]
			get;
		}

		/// <summary>
		/// Returns the slave processor state of the hardware.
		/// </summary>
		ProcessorState SlaveProcessorState
		{
			// This is read independently of ProcessorState; the two values may differ.
			[Description("Returns the slave processor state of the hardware.")]
			get;
		}

		/// <summary>
		/// Returns the processor frequency of the hardware.
		/// </summary>
		double ProcessorFrequency
		{
			// The frequency is a double, so callers can compare it with BusFrequency directly.
			[Description("Returns the processor frequency of the hardware.")]
			get;
		}

		/// <summary>
		/// Returns the serial number of the hardware.
		/// </summary>
		int SerialNumber
		{
			// The serial number is an int here, while board version and processor type are
			// strings.
			[Description("Returns the serial number of the hardware.")]
			get;
		}

		/// <summary>
		/// Returns the board version of the hardware.
		/// </summary>
		string BoardVersion
		{
			[Description("Returns the board version of the hardware.")]
			get;
		}

		/// <summary>
		/// Returns the bus frequency of the hardware.
		/// </summary>
		double BusFrequency
		{
			// This is read independently of ProcessorFrequency.
			[Description("Returns the bus frequency of the hardware.")]
			get;
		}
	}
}
