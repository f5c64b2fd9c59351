using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Collection of IDiagnosticDataElement.</summary>
	public interface IDiagnosticDataElementCollection : IAutosarObjectCollection<IDiagnosticDataElement>
	{
		/// <summary>Gets or sets a named IDiagnosticDataElement.</summary>
		IDiagnosticDataElement this[string shortName] { get; set; }

		/// <summary>Creates a new instance of IDiagnosticDataElement and adds it to the collection.</summary>
		/// <param name="shortName">Short name of the new instance.</param>
		IDiagnosticDataElement AddNew(string shortName = null);
	}
}
