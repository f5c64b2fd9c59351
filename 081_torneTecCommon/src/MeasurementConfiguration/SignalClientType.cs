using System.ComponentModel;
using System.Runtime.InteropServices;
namespace torneTec.Common.MeasurementConfiguration
{
	/// <summary>
	/// signal client type constants.
	/// </summary>
	[
	ComVisible(true),
	Description("Signal client type constants."),
	]
	public enum SignalClientType
	{
		/// <summary> Calculated variable signal client.
		/// </summary>
		CalculatedVariable = 0, 

		/// <summary>
		/// MC3 signal client.
		/// </summary>
		MC3 = 1, 

		/// <summary>
		/// Recorder signal client.
		/// </summary>
		Recorder = 2, 

		/// <summary>
		/// Trigger signal client.
		/// </summary>
		Trigger = 3,

		/// <summary>
		/// VAR signal client.
		/// </summary>
		VarAccess = 4
	}
}
