using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Used by Diagnostic­Connected­Indicator­Object­Ref and relevant for DEM DEMCon/Dis­Dtc­Setting­Notifications .</summary>
	public interface IDiagnosticDataIdentifierSet : IAutosarObject, GalroDorElement, IDiagnosticCommonElement, GalroDorPackage_Element
	{
		/// <summary>Reference to a set of DiagnosticDataIdentifiers selected for DiagnosticIndicator notification.</summary>
		IDiagnosticDataIdentifierObjectRefCollection DataIdentifierRefs { get; }

	}
}
