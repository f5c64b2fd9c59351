using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a SovdUpdate.
	/// </summary>
	public partial interface IDiagnosticSovdUpdateObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Dest should agree with the actual type of the update that Target points to.
		/// </summary>
		DiagnosticSovdUpdateSubtypesEnum Dest { get; set; }
		IDiagnosticSovdUpdate Target { get; set; }
	}
}
