using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Diagnostic­Data­Identifier­Set­Object­Ref ers to a Diagnostic­Data­Identifier­Set.</summary>
	public interface IDiagnosticDataIdentifierSetObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>This attribute describes the dest attribute.</summary>
		DiagnosticDataIdentifierSetSubtypesEnum Dest { get; set; }
		
		/// <summary>This attribute describes the reference target.</summary>
		IDiagnosticDataIdentifierSet Target { get; set; }

	}
}
