using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Diagnostic­Custom­Service­Class­Object­Ref ers to a Diagnostic­Custom­Service­Class.</summary>
	public interface IDiagnosticCustomServiceClassObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>A variant subtype reference which refers to DiagnosticCustomrServiceClass .</summary>
		DiagnosticCustomServiceClassSubtypesEnum Dest { get; set; }
		
		/// <summary>A variant subtype reference which refers to DiagnosticCustomrServiceClass .</summary>
		IDiagnosticCustomServiceClass Target { get; set; }

	}
}
