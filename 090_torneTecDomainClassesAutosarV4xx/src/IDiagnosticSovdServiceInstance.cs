using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Specifies the Capability of SOVD.
	///
	/// Tags: atp.recommendedPackage=DiagnosticSovdServiceInstances
	///
	/// </summary>
	public partial interface IDiagnosticSovdServiceInstance : IDiagnosticCommonElement
	{
		/// <summary>
		/// contained element MethodRef
		///
		/// The value of the method element determines the HTTP method. It references a SovdMethod instance for each instance of SovdService to specify request and response data.
		/// [atpUriDef]
		/// </summary>
		IDiagnosticSovdMethodObjectRef MethodRef { get;
 }
	}
}
