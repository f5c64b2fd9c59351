using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticWriteDataByIdentifierObjectRefCollection.
	/// </summary>
	public interface IDiagnosticWriteDataByIdentifierObjectRefCollection : IAutosarObjectCollection<IDiagnosticWriteDataByIdentifierObjectRef>
	{
		/// <summary>
		/// Creates a new instance of DiagnosticWriteDataByIdentifierObjectRef and appends it to the end of this list.
		/// </summary>
		/// <returns>Newly created DiagnosticWriteDataByIdentifierObjectRef instance.</returns>
		IDiagnosticWriteDataByIdentifierObjectRef AddNew();
	}
}
