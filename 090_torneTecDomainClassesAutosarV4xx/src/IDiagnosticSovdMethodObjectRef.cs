using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a SovdMethod.
	/// </summary>
	public partial interface IDiagnosticSovdMethodObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Dest should agree with the actual type of the method that Target points to.
		/// </summary>
		DiagnosticSovdMethodSubtypesEnum Dest { get; set; }
		IDiagnosticSovdMethod Target { get; set; }
	}
}
