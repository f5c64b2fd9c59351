using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Collection of IDiagnosticDataElementObjectRef.</summary>
	public interface IDiagnosticDataElementObjectRefCollection : IAutosarObjectCollection<IDiagnosticDataElementObjectRef>
	{
		/// <summary>Creates a new instance of IDiagnosticDataElementObjectRef and adds it to the collection.</summary>
		IDiagnosticDataElementObjectRef AddNew();
	}
}
