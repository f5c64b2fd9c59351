using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Collection of IDiagnosticControlEnableMaskBit.</summary>
	public interface IDiagnosticControlEnableMaskBitCollection : IAutosarObjectCollection<IDiagnosticControlEnableMaskBit>
	{
		/// <summary>Creates a new instance of IDiagnosticControlEnableMaskBit and adds it to the collection.</summary>
		IDiagnosticControlEnableMaskBit AddNew();
	}
}
