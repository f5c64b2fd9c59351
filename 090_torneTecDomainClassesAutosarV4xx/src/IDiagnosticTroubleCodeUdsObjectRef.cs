using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeUdsObjectRef.
	/// </summary>
	public interface IDiagnosticTroubleCodeUdsObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Represents the actual value of the versatile reference.
		/// </summary>
		DiagnosticTroubleCodeUdsSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets the target object of this reference.
		/// </summary>
		IDiagnosticTroubleCodeUds Target { get; set; }
	}
}
