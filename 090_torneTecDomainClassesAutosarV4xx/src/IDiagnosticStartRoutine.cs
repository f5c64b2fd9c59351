using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This subfunction is used to start a routine.
	/// </summary>
	public partial interface IDiagnosticStartRoutine : IDiagnosticRoutineSubfunction
	{
		/// <summary>
		/// contained element Requests
		///
		/// The request message to perform startRoutine.
		/// [atpCollection]
		/// </summary>
		IDiagnosticParameterCollection Requests { get;
 }
		/// <summary>
		/// contained element Responses
		///
		/// The response message of the service startRoutine. According to ISO 14229-1 routineInfo is optional byte specified by OEMs. Note: In case of an Autosar Service which does not support positive responses with Data a service must implement its own sub function and may not use the existing startRoutine
		/// [atpCollection]
		/// </summary>
		IDiagnosticParameterCollection Responses { get;
 }
	}
}
