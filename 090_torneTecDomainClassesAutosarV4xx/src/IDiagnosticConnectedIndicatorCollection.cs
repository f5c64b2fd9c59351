using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Collection of IDiagnosticConnectedIndicator.</summary>
	public interface IDiagnosticConnectedIndicatorCollection : IAutosarObjectCollection<IDiagnosticConnectedIndicator>
	{
		/// <summary>Gets or sets a named IDiagnosticConnectedIndicator.</summary>
		IDiagnosticConnectedIndicator this[string shortName] { get; set; }

		/// <summary>Creates a new instance of IDiagnosticConnectedIndicator and adds it to the collection.</summary>
		/// <param name="shortName">Short name of the new instance.</param>
		IDiagnosticConnectedIndicator AddNew(string shortName = null);
	}
}
