using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>This class represents the ability to express a conditional relationship to a DiagnosticConnection.</summary>
	public interface IDiagnosticConnectionRefConditional : IAutosarObject, IHasVariationPoint
	{
		/// <summary>Relative reference to DiagnosticConnection .</summary>
		IDiagnosticConnectionObjectRef DiagnosticConnectionRef { get; }
	}
}
