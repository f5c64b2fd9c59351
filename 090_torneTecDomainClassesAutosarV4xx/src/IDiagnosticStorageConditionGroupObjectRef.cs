/*
 * Declares a reference to a storage condition group, with Dest naming the subtype and Target
 * holding the referenced group.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a StorageConditionGroup.
	/// </summary>
	public partial interface IDiagnosticStorageConditionGroupObjectRef : IAutosarObjectRef, IRef
	{
		DiagnosticStorageConditionGroupSubtypesEnum Dest { get; set; }
		IDiagnosticStorageConditionGroup Target { get; set; }
	}
}
