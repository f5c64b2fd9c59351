using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Instance of the DiagnosticCustomServiceClass concept.</summary>
	public interface IDiagnosticCustomServiceInstance : IAutosarObject, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>Reference to the corresponding DiagnosticCustomServiceClass .</summary>
		IDiagnosticCustomServiceClassObjectRef CustomServiceClassRef { get; }

	}
}
