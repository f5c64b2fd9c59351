/*
 * Declares a reference to a SOVD service validation port mapping, storing the expected subtype in
 * Dest and the mapping itself in Target.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a SovdServiceValidationPortMapping.
	/// </summary>
	public partial interface IDiagnosticSovdServiceValidationPortMappingObjectRef : IAutosarObjectRef, IRef
	{
		DiagnosticSovdServiceValidationPortMappingSubtypesEnum Dest { get; set; }
		IDiagnosticSovdServiceValidationPortMapping Target { get; set; }
	}
}
