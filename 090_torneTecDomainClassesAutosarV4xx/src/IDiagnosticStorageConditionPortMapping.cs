using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Used to refine the mapping of the diagnostic storage condition to the software component level by referencing the port which offers the storage condition.
	///
	/// Tags: atp.recommendedPackage=DiagnosticStorageConditionMappings
	///
	/// </summary>
	public partial interface IDiagnosticStorageConditionPortMapping : IDiagnosticSwMapping, GalroDorPackage_Element
	{
		/// <summary>
		/// contained element DiagnosticStorageConditionRef
		/// [atpUriDef]
		/// </summary>
		IDiagnosticStorageConditionObjectRef DiagnosticStorageConditionRef { get;
 }
		/// <summary>
		/// contained element SwcFlatServiceDependencyRef
		/// [atpUriDef]
		/// </summary>
		ISwcServiceDependencyObjectRef SwcFlatServiceDependencyRef { get;
 }
		/// <summary>
		/// contained element SwcServiceDependencyInSystemIref
		/// [atpObject]
		/// </summary>
		ISwcServiceDependencyInSystemInstanceRef SwcServiceDependencyInSystemIref { get;
// Only one of the two ways of reaching the service dependency is expected to be used: the
// in-system instance ref, the in-composition instance ref, or the flat ref above.
set; }
		/// <summary>
		/// contained element SwcServiceDependencyIref
		/// [atpObject]
		/// </summary>
		ISwcServiceDependencyInCompositionInstanceRef SwcServiceDependencyIref { get;
// This is the in-composition alternative; it can be assigned directly or built with
// CreateSwcServiceDependencyIref.
set; }
			/// <summary>
		/// Creates an element of type ISwcServiceDependencyInSystemInstanceRef which can be added to the collection.
		/// </summary>
		ISwcServiceDependencyInSystemInstanceRef CreateSwcServiceDependencyInSystemIref();
			/// <summary>
		/// Creates an element of type ISwcServiceDependencyInCompositionInstanceRef which can be added to the collection.
		/// </summary>
		ISwcServiceDependencyInCompositionInstanceRef CreateSwcServiceDependencyIref();
	}
}
