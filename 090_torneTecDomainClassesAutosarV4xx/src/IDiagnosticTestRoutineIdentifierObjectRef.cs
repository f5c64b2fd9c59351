/*
 * Declares a reference to a test routine identifier; Dest carries the subtype enum and Target the
 * referenced identifier element.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a TestRoutineIdentifier.
	/// </summary>
	public partial interface IDiagnosticTestRoutineIdentifierObjectRef : IAutosarObjectRef, IRef
	{
		DiagnosticTestRoutineIdentifierSubtypesEnum Dest { get; set; }
		IDiagnosticTestRoutineIdentifier Target { get; set; }
	}
}
