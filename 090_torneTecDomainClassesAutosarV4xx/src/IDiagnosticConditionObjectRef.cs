using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>A Diagnostic­Condition­Object­Ref ers to a Diagnostic­Condition.</summary>
	public interface IDiagnosticConditionObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>Reference to the supported DiagnosticCondition.</summary>
		DiagnosticConditionSubtypesEnum Dest { get; set; }
		
		/// <summary>Reference to the supported DiagnosticCondition.</summary>
		IDiagnosticCondition Target { get; set; }

		/// <summary>Casts the Target to IDiagnosticClearCondition or returns null if not possible.</summary>
		IDiagnosticClearCondition TargetAsDiagnosticClearCondition { get; set; }

		/// <summary>Casts the Target to IDiagnosticEnableCondition or returns null if not possible.</summary>
		IDiagnosticEnableCondition TargetAsDiagnosticEnableCondition { get; set; }

		/// <summary>Casts the Target to IDiagnosticStorageCondition or returns null if not possible.</summary>
		IDiagnosticStorageCondition TargetAsDiagnosticStorageCondition { get; set; }

	}
}
