using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// The SOVD method to access the service. The method together with the service URI (specified in SovdResource) defines the ServiceUri which locates and identifies a service resource. For each diagnostic service type there are pre-defined methods as shown in the table below.
	/// Table 1.x: Allowed HTTP methods
	/// [xParentTable: SWSTable_Diagnostic.xml | index: 1 | caption: HTTP methods | type: standard]
	/// Service type	HTTP methods
	/// DiagnosticSovdBulkData	GET
	/// PUT
	/// DELETE
	/// 
	/// DiagnosticSovdConfiguration	GET
	/// PUT
	/// 
	/// DiagnosticSovdConfigurationBulkData	GET
	/// PUT
	/// DELETE
	/// 
	/// CyclicSensor	GET
	/// PUT
	/// 
	/// StaticSensor	GET
	/// 
	/// SelfContained	GET
	/// POST
	/// PUT
	/// DELETE
	/// 
	/// CyclicService	GET
	/// 
	/// DiagnosticSovdDataService	GET
	/// [/xParentTable]
	/// 
	/// Tags: atp.recommendedPackage=DiagnosticSovdMethods
	/// 
	/// </summary>
	public partial interface IDiagnosticSovdMethod : IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>
		/// contained element Deletes 
		/// [atpCollection]
		/// </summary>
		IDiagnosticSovdMethodPrimitiveCollection Deletes { get;
 }
		/// <summary>
		/// contained element Gets 
		/// [atpCollection]
		/// </summary>
		IDiagnosticSovdMethodPrimitiveCollection Gets { get;
 }
		/// <summary>
		/// contained element Posts 
		/// [atpCollection]
		/// </summary>
		IDiagnosticSovdMethodPrimitiveCollection Posts { get;
 }
		/// <summary>
		/// contained element Puts 
		/// [atpCollection]
		/// </summary>
		IDiagnosticSovdMethodPrimitiveCollection Puts { get;
 }
	}
}
