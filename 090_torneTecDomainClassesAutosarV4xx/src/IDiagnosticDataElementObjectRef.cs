using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>A Diagnostic­Data­Element­Object­Ref ers to a Diagnostic­Data­Element.</summary>
	public interface IDiagnosticDataElementObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>A variant subtype reference which refers to DiagnosticDataElement .</summary>
		DiagnosticDataElementSubtypesEnum Dest { get; set; }
		
		/// <summary>A variant subtype reference which refers to DiagnosticDataElement .</summary>
		IDiagnosticDataElement Target { get; set; }

	}
}
