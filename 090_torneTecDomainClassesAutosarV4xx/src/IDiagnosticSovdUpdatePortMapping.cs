using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Used to refine the mapping of the diagnostic service to the software component level by referencing the port which requests/provides the service.
	///
	/// Tags: atp.recommendedPackage=DiagnosticSovdServiceInstances
	///
	/// </summary>
	public partial interface IDiagnosticSovdUpdatePortMapping : IDiagnosticSwMapping, GalroDorPackage_Element
	{
		/// <summary>
		/// contained element PPortPrototypeInExecutableIref
		/// [atpObject]
		/// </summary>
		IPPortPrototypeInExecutableInstanceRef PPortPrototypeInExecutableIref { get;
// The port instance reference can be assigned or created new, while the process and service
// instance refs are get-only objects that are edited in place.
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
		IDiagnosticSovdUpdateObjectRef ServiceInstanceRef { get;
 }
					/// <summary>
		/// Creates an element of type IPPortPrototypeInExecutableInstanceRef which can be added to the collection.
		/// </summary>
		IPPortPrototypeInExecutableInstanceRef CreatePPortPrototypeInExecutableIref();
	}
}
