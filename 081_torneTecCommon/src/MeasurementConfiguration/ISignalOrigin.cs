using System.ComponentModel;
using System.Runtime.InteropServices;
using torneTec.Common.DataTypes;
namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// Adapter to communicate with signal provider and observe their externally known status characteristic
	/// </summary>
	[
	ComVisible(true),
	InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
	]
	public interface ISignalOrigin
	{
		/// <summary>
		/// Gets the IPlatform instance of the platform this provides signals from.
		/// </summary>
		IPlatform Platform { get; }
		/// <summary>
		/// Gets the ISignals instance which represents the collection of all known signals of the provider in the moment of retrieving.
		/// </summary>
		ISignals Signals { get; }


		/// <summary>
		/// Gets the display name of the signals provider.
		/// </summary>
		string DisplayName { get; }
		/// <summary>
		/// Current status of the provider. Observed externally e.g. to inform the user about the provider
		/// (in a hierarchical signals view).
		/// </summary>
		VariableCharacteristic Characteristic { get; }
		/// <summary>
		/// Can e.g. be used trigger events or suppress tool tips in a hierarchical 
		/// signals view.
		/// </summary>
		bool Active { get; set; }

		/// <summary>
		/// Indicates relation to a signal.
		/// </summary>
		bool IsValid { get; }

		/// <summary>
		/// Indicates recorded calculated signal.
		/// </summary>
		bool IsCalculated { get; }

		/// <summary>
		/// Indicates if the measurement configuration knows about this instance.
		/// </summary>
		/// <remarks>
		/// Related: e.g. a hierarchical signal path has a variable origin, but has
		/// <c>IsConnected == false</c>.
		/// </remarks>
		bool IsConnected { get; }

		/// <summary>
		/// ISP: Rasters definitions for a signals provider instance.
		/// </summary>
		IRasters SpecialRasters { get; }

		/// <summary>
		/// Variable reference suitable for calculation within an automation module.
		/// </summary>
		/// <remarks>
		///		Conversion type is optional for ControlDesk. All measurement application signal providers respecting
		///		source and calculated source are required to support it.
		/// </remarks>
		object VarDescVariable { get; }
	}
}
