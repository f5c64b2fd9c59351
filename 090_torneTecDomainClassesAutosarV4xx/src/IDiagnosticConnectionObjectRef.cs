using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>A Diagnostic­Connection­Object­Ref ers to a Diagnostic­Connection.</summary>
	public interface IDiagnosticConnectionObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>reference to a DiagnosticConnection</summary>
		DiagnosticConnectionSubtypesEnum Dest { get; set; }
		
		/// <summary>reference to a DiagnosticConnection</summary>
		IDiagnosticConnection Target { get; set; }

	}
}
