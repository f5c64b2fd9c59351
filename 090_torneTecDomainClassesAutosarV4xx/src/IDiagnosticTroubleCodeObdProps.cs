using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodeObdProps.
	/// </summary>
	public interface IDiagnosticTroubleCodeObdProps : IAutosarObject, IHasVariationPoint
	{
		/// <summary>
		/// Attribute ObdRelevance.
		/// </summary>
		string ObdRelevance { get; set; }
	}
}
