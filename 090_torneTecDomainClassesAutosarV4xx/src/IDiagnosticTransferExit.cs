using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Used to end a data transfer.
	///
	/// Tags: atp.recommendedPackage=DiagnosticMemoryByAddresss
	///
	/// </summary>
	public partial interface IDiagnosticTransferExit : IDiagnosticMemoryByAddress, GalroDorPackage_Element, IDiagnosticCommonElement, IDiagnosticServiceInstance, IIdentifiable, IReferrable
	{
		/// <summary>
		/// contained element TransferExitClassRef
		///
		/// References a TransferExitClass decribing the request parameters which shall be passed by the RTE.
		/// [atpUriDef]
		/// </summary>
		IDiagnosticTransferExitClassObjectRef TransferExitClassRef { get;
 }
	}
}
