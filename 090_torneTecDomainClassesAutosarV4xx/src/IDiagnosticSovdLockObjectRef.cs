using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a SovdLock.
	/// </summary>
	public partial interface IDiagnosticSovdLockObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Dest should agree with the actual type of the lock that Target points to.
		/// </summary>
		DiagnosticSovdLockSubtypesEnum Dest { get; set; }
		IDiagnosticSovdLock Target { get; set; }
	}
}
