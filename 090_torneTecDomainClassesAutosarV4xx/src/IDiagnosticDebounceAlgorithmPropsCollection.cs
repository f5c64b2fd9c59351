using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Collection of IDiagnosticDebounceAlgorithmProps.</summary>
	public interface IDiagnosticDebounceAlgorithmPropsCollection : IAutosarObjectCollection<IDiagnosticDebounceAlgorithmProps>
	{
		/// <summary>Gets or sets a named IDiagnosticDebounceAlgorithmProps.</summary>
		IDiagnosticDebounceAlgorithmProps this[string shortName] { get; set; }

		/// <summary>Creates a new instance of IDiagnosticDebounceAlgorithmProps and adds it to the collection.</summary>
		/// <param name="shortName">Short name of the new instance.</param>
		IDiagnosticDebounceAlgorithmProps AddNew(string shortName = null);
	}
}
