using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Collection of IDiagnosticDataIdentifierObjectRef.</summary>
	public interface IDiagnosticDataIdentifierObjectRefCollection : IAutosarObjectCollection<IDiagnosticDataIdentifierObjectRef>
	{
		/// <summary>Creates a new instance of IDiagnosticDataIdentifierObjectRef and adds it to the collection.</summary>
		IDiagnosticDataIdentifierObjectRef AddNew();
	}
}
