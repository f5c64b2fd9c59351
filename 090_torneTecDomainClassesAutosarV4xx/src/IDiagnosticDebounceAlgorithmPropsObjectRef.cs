using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Diagnostic­Debounce­Algorithm­Props­Object­Ref ers to a Diagnostic­Debounce­Algorithm­Props.</summary>
	public interface IDiagnosticDebounceAlgorithmPropsObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>Reference of AUTOSAR­Entities (standardized debounce algorithms) .</summary>
		DiagnosticDebounceAlgorithmPropsSubtypesEnum Dest { get; set; }
		
		/// <summary>Reference of AUTOSAR­Entities (standardized debounce algorithms) .</summary>
		IDiagnosticDebounceAlgorithmProps Target { get; set; }

	}
}
