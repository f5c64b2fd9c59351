using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Diagnostic­Data­Transfer­Class­Object­Ref ers to a Diagnostic­Data­Transfer­Class.</summary>
	public interface IDiagnosticDataTransferClassObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>relative reference of a DiagnosticDataTransferClass .</summary>
		DiagnosticDataTransferClassSubtypesEnum Dest { get; set; }
		
		/// <summary>relative reference of a DiagnosticDataTransferClass .</summary>
		IDiagnosticDataTransferClass Target { get; set; }

	}
}
