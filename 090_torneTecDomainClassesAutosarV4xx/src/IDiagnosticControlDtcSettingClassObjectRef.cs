using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Diagnostic­Control­Dtc­Setting­Class­Object­Ref ers to a Diagnostic­Control­Dtc­Setting­Class.</summary>
	public interface IDiagnosticControlDtcSettingClassObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>reference to DiagnosticControlDtcSettingClass</summary>
		DiagnosticControlDtcSettingClassSubtypesEnum Dest { get; set; }
		
		/// <summary>reference to DiagnosticControlDtcSettingClass</summary>
		IDiagnosticControlDtcSettingClass Target { get; set; }

	}
}
