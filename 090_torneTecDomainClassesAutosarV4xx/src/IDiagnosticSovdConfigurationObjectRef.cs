/*
 * Declares a reference to a SOVD configuration element, pairing a Dest subtype value with the
 * Target it points to.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a SovdConfiguration.
	/// </summary>
	public partial interface IDiagnosticSovdConfigurationObjectRef : IAutosarObjectRef, IRef
	{
		DiagnosticSovdConfigurationSubtypesEnum Dest { get; set; }
		IDiagnosticSovdConfiguration Target { get; set; }
		/// <summary>
		/// Alternatives to Target, each typed to one of the two configuration kinds.
		/// </summary>
		IDiagnosticSovdConfigurationBulkData TargetAsDiagnosticSovdConfigurationBulkData { get; set; }
		IDiagnosticSovdConfigurationParameter TargetAsDiagnosticSovdConfigurationParameter { get; set; }
	}
}
