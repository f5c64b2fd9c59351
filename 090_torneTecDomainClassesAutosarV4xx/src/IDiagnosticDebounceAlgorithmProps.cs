using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Specify the data needed by concrete Debounce Algorithms.</summary>
	public interface IDiagnosticDebounceAlgorithmProps : IAutosarObject, IHasVariationPoint, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IIdentifiable, IReferrable
	{
		/// <summary>Specifics of a debounce algorithm.</summary>
		IDiagnosticDebounceAlgorithmProps_DebounceAlgorithm DebounceAlgorithm { get; set; }

		/// <summary>Indicates whether a debouncing is based directly on the event (continuous) or if  after a failed event another event for an additional debouncing has to be done (retrigger).</summary>
		IDiagnosticDebounceBehaviorEnumValueVariationPoint DebounceBehavior { get; set; }
		
		/// <summary>Indicates whether a debouncing is based directly on the event (continuous) or if  after a failed event another event for an additional debouncing has to be done (retrigger).</summary>
		IDiagnosticDebounceBehaviorEnumValueVariationPoint CreateDebounceBehavior();

		/// <summary>Indicates if the content of the debounce counter shall be retained in non-volatile memory.. (e.g. usage commercial vehicles) If set to TRUE the time controlleddebounce counter shall store the content of the debounce counter including the leftover debounce time after Level 1 re-set for power reduction.</summary>
		string DebounceCounterStorage { get; set; }

		/// <summary>IDriven by diagnostic events</summary>
		IDiagEventDebounceCounterBased DiagEventDebounceCounterBased { get; set; }

		/// <summary>IDriven by diagnostic events</summary>
		IDiagEventDebounceMonitorInternal DiagEventDebounceMonitorInternal { get; set; }

		/// <summary>IDriven by diagnostic events</summary>
		IDiagEventDebounceTimeBased DiagEventDebounceTimeBased { get; set; }

		/// <summary>Creates a new element to the choice of IDiagEventDebounceCounterBased.</summary>
		IDiagEventDebounceCounterBased CreateDebounceAlgorithmAsDiagEventDebounceCounterBased(string shortName = null);

		/// <summary>Creates a new element to the choice of IDiagEventDebounceMonitorInternal.</summary>
		IDiagEventDebounceMonitorInternal CreateDebounceAlgorithmAsDiagEventDebounceMonitorInternal(string shortName = null);

		/// <summary>Creates a new element to the choice of IDiagEventDebounceTimeBased.</summary>
		IDiagEventDebounceTimeBased CreateDebounceAlgorithmAsDiagEventDebounceTimeBased(string shortName = null);

	}
}
