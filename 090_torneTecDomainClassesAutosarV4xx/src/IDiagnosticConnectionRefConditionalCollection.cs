using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Collection of IDiagnosticConnectionRefConditional.</summary>
	public interface IDiagnosticConnectionRefConditionalCollection : IAutosarObjectCollection<IDiagnosticConnectionRefConditional>
	{
		/// <summary>Gets or sets a named IAutosarReferrableObject.</summary>
		IAutosarReferrableObject this[string shortName] { get; }

		/// <summary>Creates a new instance of IDiagnosticConnectionRefConditional and adds it to the collection.</summary>
		IDiagnosticConnectionRefConditional AddNew();
	}
}
