using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a StartRoutine.
	/// </summary>
	public partial interface IDiagnosticStartRoutineObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Dest should agree with the actual type of the start routine that Target points to.
		/// </summary>
		DiagnosticStartRoutineSubtypesEnum Dest { get; set; }
		IDiagnosticStartRoutine Target { get; set; }
	}
}
