using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Instance representing a the ControlDTCSetting service (0x85) according to ISO 14229-1:2020.</summary>
	public interface IDiagnosticControlDtcSetting : IAutosarObject, IDiagnosticServiceInstance, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>Reference to the DiagnosticControlDtcSettingClass .</summary>
		IDiagnosticControlDtcSettingClassObjectRef DtcSettingClassRef { get; }

		/// <summary>Maximum length of 0xFFFE to represent the size of the user-optional data. The content is user-defined and reserved for future extension of the ControlDTCSetting service.</summary>
		string DtcSettingParameter { get; set; }

	}
}
