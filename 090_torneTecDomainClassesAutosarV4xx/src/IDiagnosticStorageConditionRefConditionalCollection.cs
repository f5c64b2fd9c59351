using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Untyped subcollection of elements of type IDiagnosticStorageConditionRefConditional.
	/// </summary>
	public partial interface IDiagnosticStorageConditionRefConditionalCollection : IAutosarObjectCollection<IDiagnosticStorageConditionRefConditional>, IList<IDiagnosticStorageConditionRefConditional>
	{
		/// <summary>
		/// This lookup by short name is read-only and returns the base referrable type, not the
		/// conditional element type, so callers must cast the result.
		/// </summary>
		new IAutosarReferrableObject this[string shortName]
		{
			get;
		}
		/// <summary>
		/// Appends a new element of type IDiagnosticStorageConditionRefConditional to the collection.
		/// </summary>
		IDiagnosticStorageConditionRefConditional AddNew();
	}
}
