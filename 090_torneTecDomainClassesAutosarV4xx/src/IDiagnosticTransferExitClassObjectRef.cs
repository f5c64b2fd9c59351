using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a TransferExitClass.
	/// </summary>
	public partial interface IDiagnosticTransferExitClassObjectRef : IAutosarObjectRef, IRef
	{
		/// <summary>
		/// Dest should agree with the actual type of the transfer exit class that Target points to.
		/// </summary>
		DiagnosticTransferExitClassSubtypesEnum Dest { get; set; }
		IDiagnosticTransferExitClass Target { get; set; }
	}
}
