using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Instance of a special service class that provides the ability to describe a diagnostic service that allows a client to control the setting of DTCs in a server.</summary>
	public interface IDiagnosticControlDtcSettingClass : IAutosarObject, IDiagnosticServiceClass, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>Specifies whether the Service SID shall include the ControlOptionRecord  (0..8 byte).</summary>
		string ControlOptionRecordPresent { get; set; }

	}
}
