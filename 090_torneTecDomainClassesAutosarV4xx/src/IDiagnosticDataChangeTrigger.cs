using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Transmission of the referenced ResponseOnData­Identifier via ResponseOnEvent service is triggered by a change of the data reaching its target.</summary>
	public interface IDiagnosticDataChangeTrigger : IAutosarObject, IDiagnosticResponseOnEventTrigger, IDiagnosticResponseOnEvent_Event
	{
		/// <summary>Reference to DiagnosticDataIdentifier .</summary>
		IDiagnosticDataIdentifierObjectRef DataIdentifierRef { get; }

	}
}
