using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Instance representing any of Uds or Obd DataTransfer instances.</summary>
	public interface IDiagnosticDataTransfer : IAutosarObject, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, IDiagnosticMemoryByAddress, GalroDorPackage_Element
	{
		/// <summary>A reference to the data transfer class.</summary>
		IDiagnosticDataTransferClassObjectRef DataTransferClassRef { get; }

	}
}
