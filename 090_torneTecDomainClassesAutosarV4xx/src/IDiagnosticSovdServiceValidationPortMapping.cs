using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Used to refine the mapping of the diagnostic service to the software component level by referencing the port which requests/provides the service.
	///
	/// Tags: atp.recommendedPackage=DiagnosticSovdServiceInstances
	///
	/// </summary>
	public partial interface IDiagnosticSovdServiceValidationPortMapping : IDiagnosticSwMapping, GalroDorPackage_Element
	{
		/// <summary>
		/// contained element PPortPrototypeInExecutableIref
		/// [atpObject]
		/// </summary>
		IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref { get;
// This mapping has no ServiceInstanceRef; it links only a port prototype and a process.
set; }
		/// <summary>
		/// contained element ProcessRef
		/// [atpUriDef]
		/// </summary>
		IProcessDesignObjectRef ProcessRef { get;
 }
					/// <summary>
		/// Creates an element of type IPPortPrototypeInExecutableInstanceRef which can be added to the collection.
		/// </summary>
		IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref();
	}
}
