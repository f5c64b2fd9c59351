using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeObjectRef.
	/// </summary>
	public interface IDiagnosticTroubleCodeObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Represents the actual value of the versatile reference.
		/// </summary>
		DiagnosticTroubleCodeSubtypesEnum Dest { get; set; }
		/// <summary>
		/// Gets the target object of this reference.
		/// </summary>
		IDiagnosticTroubleCode Target { get; set; }
		/// <summary>
		/// The typed target of this reference. Exactly this version of the AUTOSAR standard supports this component type. 
		/// </summary>
		IDiagnosticTroubleCodeJ1939 TargetAsDiagnosticTroubleCodeJ1939 { get; set; }
		/// <summary>
		/// The typed target of this reference. Exactly this version of the AUTOSAR standard supports this component type. 
		/// </summary>
		IDiagnosticTroubleCodeObd TargetAsDiagnosticTroubleCodeObd { get; set; }
		/// <summary>
		/// The typed target of this reference. Exactly this version of the AUTOSAR standard supports this component type. 
		/// </summary>
		IDiagnosticTroubleCodeUds TargetAsDiagnosticTroubleCodeUds { get; set; }
	}
}
