using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Collection of IDiagnosticDataIdentifierSetRefConditional.</summary>
	public interface IDiagnosticDataIdentifierSetRefConditionalCollection : IAutosarObjectCollection<IDiagnosticDataIdentifierSetRefConditional>
	{
		/// <summary>Gets or sets a named IAutosarReferrableObject.</summary>
		IAutosarReferrableObject this[string shortName] { get; }

		/// <summary>Creates a new instance of IDiagnosticDataIdentifierSetRefConditional and adds it to the collection.</summary>
		IDiagnosticDataIdentifierSetRefConditional AddNew();
	}
}
