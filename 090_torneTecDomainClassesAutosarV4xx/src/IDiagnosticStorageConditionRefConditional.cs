using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A Boolean combination of diagnostic storage conditions.
	/// </summary>
	public partial interface IDiagnosticStorageConditionRefConditional : IAutosarObject, IHasVariationPoint
	{
		/// <summary>
		/// contained element DiagnosticStorageConditionRef
		/// [atpUriDef]
		/// </summary>
		IDiagnosticStorageConditionObjectRef DiagnosticStorageConditionRef { get;
 }
	}
}
