using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Storage condition groups can be referenced by DiagnosticCommonElement in order to express that these elements shall only be available if all the specified conditions are fulfilled.
	///
	/// Tags: atp.recommendedPackage=DiagnosticConditionGroups
	///
	/// </summary>
	public partial interface IDiagnosticStorageConditionGroup : IDiagnosticConditionGroup, GalroDorPackage_Element
	{
		/// <summary>
		/// contained element StorageConditions
		///
		/// The storage conditions which represent together a single Boolean statement.
		/// [atpCollection]
		/// </summary>
		IDiagnosticStorageConditionRefConditionalCollection StorageConditions { get;
 }
	}
}
