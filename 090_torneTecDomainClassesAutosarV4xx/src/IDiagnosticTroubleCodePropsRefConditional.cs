using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticTroubleCodePropsRefConditional.
	/// </summary>
	public interface IDiagnosticTroubleCodePropsRefConditional : IAutosarObject, IHasVariationPoint
	{
		/// <summary>
		/// Reference to a fault properties.
		/// </summary>
		IDiagnosticTroubleCodePropsObjectRef DiagnosticTroubleCodePropsRef { get; }
	}
}
