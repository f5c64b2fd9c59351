using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// This meta-class represents the mapping between a diagnostic data identifier and SovdConfigurationParameter.
	///
	/// Tags: atp.recommendedPackage=DiagnosticSovdConfigurationParameters
	///
	/// </summary>
	public partial interface IDiagnosticSovdConfigurationDataIdentifierMapping : IDiagnosticMapping, GalroDorPackage_Element
	{
		/// <summary>
		/// contained element DataIdentifierRef
		///
		/// The DataIdentifier which is mapped to a SovdConfigurationParameter.
		/// [atpUriDef]
		/// </summary>
		IDiagnosticDataIdentifierObjectRef DataIdentifierRef { get;
 }
		/// <summary>
		/// contained element ServiceInstanceRef
		///
		/// A reference to the SovdConfigurationParameter that is mapped from a diagnostic data identifier. The reference contains a control (dest) that references the type of the SovdConfigurationParameter. The subelement Target points to the actual SovdConfigurationParameter. Dest and the subelement Target have to reference elements of the correct type (i.e. the Dest has to match the actual element type).
		/// [atpUriDef]
		/// </summary>
		IDiagnosticSovdConfigurationParameterObjectRef ServiceInstanceRef { get;
 }
	}
}
