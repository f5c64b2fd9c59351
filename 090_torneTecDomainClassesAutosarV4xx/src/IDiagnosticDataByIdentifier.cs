using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Instance of DiagnosticReadDataByIdentifierClass or DiagnosticWriteDataByIdentifierClass, dependant on the usage in the DiagnosticServiceTable .</summary>
	public interface IDiagnosticDataByIdentifier : IAutosarObject, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement
	{
		/// <summary>Reference to the corresponding OBD or UDS data identifier via an Abstract­Diag­Data­Identifier.</summary>
		IDiagnosticAbstractDataIdentifierObjectRef DataIdentifierRef { get; }

	}
}
