using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Specifies a single custom diagnostic or OBD service instance with test results and inspection parameters</summary>
	public interface IDiagnosticCustomServiceClass : IAutosarObject, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>User optional two byte long data,0x0001..0xFFFF</summary>
		string CustomServiceId { get; set; }

	}
}
