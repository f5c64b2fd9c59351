using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This subfunction is used to stop a routine.
	/// </summary>
	public partial interface IDiagnosticStopRoutine : IDiagnosticRoutineSubfunction
	{
		/// <summary>
		/// contained element Requests
		///
		/// The request message of the service
		/// [atpCollection]
		/// </summary>
		IDiagnosticParameterCollection Requests { get;
 }
		/// <summary>
		/// contained element Responses
		///
		/// The response message of the service stopRoutine. According to UDS specification the responseStatus is optional info byte specified by OEMs.
		/// [atpCollection]
		/// </summary>
		IDiagnosticParameterCollection Responses { get;
 }
	}
}
