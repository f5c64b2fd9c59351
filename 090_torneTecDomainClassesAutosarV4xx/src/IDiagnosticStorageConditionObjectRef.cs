using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a StorageCondition.
	/// </summary>
	public partial interface IDiagnosticStorageConditionObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Dest should agree with the actual type of the storage condition that Target points to.
		/// </summary>
		DiagnosticStorageConditionSubtypesEnum Dest { get; set; }
		IDiagnosticStorageCondition Target { get; set; }
	}
}
