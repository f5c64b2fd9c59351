using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticWriteMemoryByAddress.
	/// </summary>
	public interface IDiagnosticWriteMemoryByAddress : IDiagnosticServiceInstance, IDiagnosticCommonElement, IDiagnosticMemoryAddressableRangeAccess, IDiagnosticMemoryByAddress
	{
		/// <summary>
		/// Reference to the DiagnosticWriteMemoryByAddress ClassElement.
		/// </summary>
		IDiagnosticWriteMemoryByAddressClassObjectRef WriteClassRef { get; }
	}
}
