/*
 * Declares a reference to a SOVD configuration parameter; Dest holds the subtype enum value and
 * Target the referenced parameter element.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// A reference to a SovdConfigurationParameter.
	/// </summary>
	public partial interface IDiagnosticSovdConfigurationParameterObjectRef : IAutosarObjectRef, IRef
	{
		DiagnosticSovdConfigurationParameterSubtypesEnum Dest { get; set; }
		IDiagnosticSovdConfigurationParameter Target { get; set; }
	}
}
