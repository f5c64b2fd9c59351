using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a SovdBulkData.
	/// </summary>
	public partial interface IDiagnosticSovdBulkDataObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Dest names the expected subtype of the target; it should match the actual type of Target
		/// so the reference resolves to an element of the intended kind.
		/// </summary>
		DiagnosticSovdBulkDataSubtypesEnum Dest { get; set; }
		IDiagnosticSovdBulkData Target { get; set; }
	}
}
