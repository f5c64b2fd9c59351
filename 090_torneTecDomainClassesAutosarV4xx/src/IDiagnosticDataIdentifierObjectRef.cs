using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Diagnostic­Data­Identifier­Object­Ref ers to a Diagnostic­Data­Identifier.</summary>
	public interface IDiagnosticDataIdentifierObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>reference to diagnostic data identifier</summary>
		DiagnosticDataIdentifierSubtypesEnum Dest { get; set; }
		
		/// <summary>reference to diagnostic data identifier</summary>
		IDiagnosticDataIdentifier Target { get; set; }

	}
}
