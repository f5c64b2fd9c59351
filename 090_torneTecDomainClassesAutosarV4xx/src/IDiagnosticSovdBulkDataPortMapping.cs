using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Used to refine the mapping of the diagnostic service to the software component level by referencing the port which requests/provides the service.
	///
	/// Tags: atp.recommendedPackage=DiagnosticSovdServiceInstances
	///
	/// </summary>
	public partial interface IDiagnosticSovdBulkDataPortMapping : IDiagnosticSwMapping, GalroDorPackage_Element
	{
		/// <summary>
		/// contained element PPortPrototypeInExecutableIref
		/// [atpObject]
		/// </summary>
		IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref { get;
// This element has a setter and a Create method, while ProcessRef and ServiceInstanceRef are
// get-only; the instance reference is replaced as a whole object, whereas the object refs are
// edited in place.
set; }
		/// <summary>
		/// contained element ProcessRef
		/// [atpUriDef]
		/// </summary>
		IProcessDesignObjectRef ProcessRef { get;
 }
		/// <summary>
		/// contained element ServiceInstanceRef
		/// [atpUriDef]
		/// </summary>
		IDiagnosticSovdBulkDataObjectRef ServiceInstanceRef { get;
 }
					/// <summary>
		/// Creates an element of type IPPortPrototypeInExecutableInstanceRef which can be added to the collection.
		/// </summary>
		IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref();
	}
}
