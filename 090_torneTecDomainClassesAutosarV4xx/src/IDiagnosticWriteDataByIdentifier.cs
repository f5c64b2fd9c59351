using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Interface IDiagnosticWriteDataByIdentifier.
	/// </summary>
	public interface IDiagnosticWriteDataByIdentifier : IDiagnosticServiceInstance, IDiagnosticCommonElement, IDiagnosticDataByIdentifier
	{
		/// <summary>
		/// Reference to the ClassElement.
		/// </summary>
		IDiagnosticWriteDataByIdentifierClassObjectRef WriteClassRef { get; }
	}
}
